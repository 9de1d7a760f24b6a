// Stand-in for the maker's talvania.lib (not available): a code that names this computer.
using System;
using System.Security.Cryptography;
using System.Text;

namespace talvania.lib.winformcls
{
    public class hardwarehelper
    {
        /// <summary>The same on every run on this machine, and different on another.</summary>
        public string getccode()
        {
            var id = Environment.MachineName + "|" + Environment.OSVersion + "|" + Environment.ProcessorCount;
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(id))).Replace("-", "");
        }
    }
}
