// Stand-in for the maker's talvania.lib (not available). The maker's cipher can't be had:
// EncryptData is a one-way hash (the same input gives the same output, so stored passwords
// compare) and DecryptData gives back "" for every input, so what the program hides stays hidden.
using System;
using System.Security.Cryptography;
using System.Text;

namespace talvania.lib.winformcls
{
    public static class crypthelper
    {
        public static string EncryptData(string text)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
        }

        public static string DecryptData(string text) { return ""; }
    }
}
