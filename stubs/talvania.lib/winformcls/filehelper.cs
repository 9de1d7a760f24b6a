// Stand-in for the maker's talvania.lib (not available): reads and writes whole files, making
// the folders on the way.
using System.IO;
using System.Text;

namespace talvania.lib.winformcls
{
    public static class filehelper
    {
        /// <summary>A missing file reads as empty text.</summary>
        public static string ReadFile(string path, Encoding encoding)
        {
            return File.Exists(path) ? File.ReadAllText(path, encoding) : "";
        }

        public static void WriteFile(string path, string text)
        {
            CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, Encoding.UTF8);
        }

        public static void WriteByte(string path, byte[] bytes)
        {
            CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }

        public static bool FileExist(string path) { return File.Exists(path); }

        public static void CreateDirectory(string path)
        {
            if (!string.IsNullOrEmpty(path)) Directory.CreateDirectory(path);
        }
    }
}
