// Stand-in for the maker's talvania.lib (not available): the program's folders under the user's
// home, made when first asked for.
using System;
using System.IO;

namespace talvania.lib.winformcls
{
    public static class pathhelper
    {
        static string under(string root, params string[] parts)
        {
            var path = Path.Combine(root, Path.Combine(parts));
            Directory.CreateDirectory(path);
            return path;
        }

        static string Home { get { return Environment.GetFolderPath(Environment.SpecialFolder.UserProfile); } }

        public static string ConfigPath { get { return under(Home, ".talvania.xnyz", "config"); } }

        public static string ResourcesPath { get { return under(Home, ".talvania.xnyz", "resources"); } }

        public static string DesktopReportsPath { get { return under(Home, "Desktop", "reports"); } }
    }
}
