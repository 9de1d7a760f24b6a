// Stand-in for the maker's talvania.lib (not available): how many office suites that can open
// .docx files are installed (found on the PATH).
using System;
using System.IO;
using System.Linq;

namespace talvania.lib.winformcls
{
    public static class installedhelper
    {
        public static int checkOffice()
        {
            var path = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator);
            return new[] { "libreoffice", "soffice", "wps" }.Count(exe => path.Any(dir => File.Exists(Path.Combine(dir, exe))));
        }
    }
}
