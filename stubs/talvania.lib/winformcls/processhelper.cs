// Stand-in for the maker's talvania.lib (not available): opens a web address, file or folder with
// the desktop's own program (xdg-open).
using System;
using System.Diagnostics;

namespace talvania.lib.winformcls
{
    public static class processhelper
    {
        public static void openUrl(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url.Replace("\\", "/") + "\"") { UseShellExecute = false });
            }
            catch (Exception ex)
            {
                echohelper.cmdError("无法打开 " + url + "：" + ex.Message);
            }
        }
    }
}
