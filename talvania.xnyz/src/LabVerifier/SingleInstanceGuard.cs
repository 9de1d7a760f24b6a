/*
 * Drives the startup of a console-hosted WinForms application from StartApplication. It sets up
 * rendering and refuses to continue when another process with the same name is running. It then
 * sizes the console for the primary screen, removes the console window's close command, prints a
 * banner and status lines, and checks for updates. Only when the updater reports no newer version
 * does it show the login dialog and, on OK, run the main form. Every path that does not throw ends
 * by killing the current process. The small object-typed helpers cast their argument and forward
 * it to a single framework or helper call.
 */
using talvania.xnyz;
using talvania.xnyz.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LabVerifier
{
    /// <summary>
    /// Holds only static members, and because it is abstract it cannot be instantiated directly.
    /// </summary>
    internal abstract class SingleInstanceGuard
    {
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string p0, string p1);

        /// <summary>
        /// Finds the console window with FindWindow by matching the current Console.Title exactly,
        /// so it acts on whatever top-level window carries that title when it is called.
        /// </summary>
        private static void DisableConsoleCloseButton()
        {
            var hMenu = GetSystemMenu(FindWindow(null, Console.Title), IntPtr.Zero);

            // 61536 is 0xF060, the Win32 SC_CLOSE command id. Passing flag 0 (MF_BYCOMMAND)
            // removes the Close entry by that id, which also disables the title-bar close button.
            uint scClose = 61536;

            RemoveMenu(hMenu, scClose, 0);
        }

        [DllImport("user32.dll", EntryPoint = "GetSystemMenu")]

        private static extern IntPtr GetSystemMenu(IntPtr p0, IntPtr p1);

        [DllImport("user32.dll", EntryPoint = "RemoveMenu")]

        private static extern IntPtr RemoveMenu(IntPtr p0, uint p1, uint p2);

        /// <summary>
        /// Shows a warning and asks WinForms to exit when FindOtherInstance returns a process. When
        /// it returns null, the method simply returns.
        /// </summary>
        public static void EnsureSingleInstance()
        {
            if (FindOtherInstance() != null)
            {
                MessageBox.Show(null, "有一个和本程序相同的应用程序已经在运行，请不要同时运行多个本程序。\n\n这个程序即将退出。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Application.Exit();
                return;
            }
        }

        /// <summary>
        /// Walks the processes that share the current process name and skips the current one by Id.
        /// It returns the first one for which the path comparison holds, or null when the list has
        /// no other entry.
        /// </summary>
        public static Process FindOtherInstance()
        {
            Process[] ss = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            Process currentP = Process.GetCurrentProcess();
            for (int i = 0; i < ss.Length; i++)
            {
                Process process = ss[i];
                if (process.Id != currentP.Id)
                {
                    if (System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == currentP.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// This is the startup sequence itself. Any exception thrown anywhere inside it is passed
        /// to LogFatal instead of propagating.
        /// </summary>
        internal static void StartApplication()
        {
            try
            {
                InitVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                EnsureSingleInstance();

                // On a primary screen 1920 pixels wide the console is resized to 120 columns by 22
                // rows. On one 800 pixels wide the console keeps its size and only the warning is
                // printed.
                System.Drawing.Rectangle bounds = GetScreenBounds(GetPrimaryScreen());
                if (bounds.Width > 1000)
                {
                    SetConsoleSize(120, 22);
                }
                else
                {
                    WarnUser("推荐使用的分辨率是：1024*800以上");
                }

                // This check runs independently of EnsureSingleInstance. The flag becomes true
                // when any other process has the same name, and it stays true once set.
                bool flag = false;
                Process currentProcess = Process.GetCurrentProcess();
                Process[] processes = Process.GetProcesses();
                for (int i = 0; i < processes.Length; i++)
                {
                    Process p = processes[i];
                    if ((string)GetProcessName(p) == (string)GetProcessName(currentProcess) && p.Id != currentProcess.Id)
                    {
                        flag = true;
                    }
                }

                if (flag)
                {
                    ShowError("不支持多开！");
                    // Killing the current process ends it here, so on this path the banner, the
                    // login dialog and the main form are never reached.
                    KillProcess(currentProcess);
                    ExitCurrentThread();
                    ExitApplication();
                }

                RemoveCloseMenu();
                System.Console.Title = "检验科性能验证助手，運行狀態監控中...";
                SetConsoleColor(ConsoleColor.Magenta);
                PrintLine("");
                PrintLine("╔╗╗\u3000╗\u3000╭━╗╗\u3000╗━╗━┳━╮╗━┳━━╗╔╗┣━━╗╭━━┳━╗");
                PrintLine("╔┣┣━┣╝┃\u3000╗┃\u3000┃┃┃╔╯\u3000┃╗\u3000┃\u3000\u3000\u3000┃┃┃\u3000\u3000┃\u3000\u3000\u3000┃\u3000\u3000");
                PrintLine("┃┃┃\u3000┃\u3000╚━╝┣━╯┃┃┃━━┃┃┃┃\u3000\u3000\u3000┣┃┃\u3000\u3000┃╔━━┣━╗");
                PrintLine("┃┃╯━┣╝┣━┫╰━╝╚╗╔╔\u3000╗┃┃┣━━╗┃┃┃\u3000\u3000┃\u3000\u3000\u3000┃\u3000\u3000");
                System.Console.WriteLine("╰┃\u3000\u3000┃\u3000┣━┫┣━╯━┃╰╰╔╯┃┃┃\u3000\u3000\u3000┣┃┃\u3000\u3000┃╔━━┣━╗");
                PrintLine("\u3000╯╚━┻╝╚\u3000╝╰━╝╚╯╚━┻╯╰╚┻━━╯┻┻╝\u3000\u3000╯\u3000\u3000╚╯\u3000\u3000");
                PrintLine("");
                PrintLine("");
                SetConsoleColor(ConsoleColor.Cyan);
                PrintLine("                                     --jalradex 黎明新团队研发");
                System.Console.WriteLine("");
                LogStart("引擎開始啓動中...");
                LogInfo("医学检验性能验证 控制台初始化完畢！");
                LogInfo("萬螚的【检验科性能验证助手】即将出现，让我们一起倒計時...，3份鈡，2份鈡，1份鈡！");
                System.Windows.Forms.Application.EnableVisualStyles();
                SetCompatibleTextRendering(false);
                CheckForUpdate();
                talvania.lib.winformcls.echohelper.cmdNormal("检测软件更新包完毕...");

                if (talvania.lib.winformcls.installedhelper.checkOffice() == 0)
                {
                    talvania.lib.winformcls.echohelper.cmdError("本机未检测到office 或者wps办公套件,可能会影响本程序的使用.");
                }

                // Waits synchronously on the asynchronous update check. If the check throws, the
                // exception reaches the catch below.
                System.Version newVersion = ((FSLib.App.SimpleUpdater.Updater)GetUpdater()).CheckUpdateTask(true).GetAwaiter().GetResult();
                // VersionsEqual with null is true only when the updater returned null. Any
                // returned version skips the login dialog and falls through to the shutdown steps.
                if (VersionsEqual(newVersion, null))
                {
                    talvania.xnyz.jLogin fff = new talvania.xnyz.jLogin();

                    LogEnd("引擎啓動完成...");

                    System.Threading.Thread.Sleep(500);

                    // ShowDialog blocks until the login form closes. Only DialogResult.OK leads on
                    // to Application.Run, which in turn blocks until the main form closes.
                    if (ShowLoginDialog(fff) == DialogResult.OK)
                    {
                        RunMainForm(new jMain());
                        LogInfo("媬侟信息中...");
                        System.Threading.Thread.Sleep(500);
                        LogInfo("保存成糼！...系統退出...");
                    }
                    else
                    {
                        LogInfo("登陆未完成...关闭窗体！");
                    }
                }

                // Common exit path after the login or main form finishes, or after an update
                // version is returned. It pauses 500 ms and then kills the current process.
                System.Threading.Thread.Sleep(500);
                KillProcess(currentProcess);
                ExitCurrentThread();
                ExitApplication();
            }
            catch (Exception ex)
            {
                // Passes the exception with an empty message and true. The helper's return value
                // is discarded.
                LogFatal(ex, "", true);
            }
        }

        internal static void  InitVisualStyles() {
            System.Windows.Forms.Application.EnableVisualStyles();
        }

        /// <summary>
        /// Returns the screen typed as object. GetScreenBounds casts it back, and any argument that
        /// is not a Screen throws InvalidCastException there.
        /// </summary>
        internal static object  GetPrimaryScreen() {
            return System.Windows.Forms.Screen.PrimaryScreen;
        }

        internal static System.Drawing.Rectangle  GetScreenBounds(object a) {
            return ((System.Windows.Forms.Screen)a).Bounds;
        }

        internal static void  SetConsoleSize(int a, int b) {
            System.Console.SetWindowSize(a, b);
        }

        internal static void  WarnUser(object a) {
            talvania.lib.winformcls.echohelper.cmdWarn((string)a);
        }

        /// <summary>
        /// Like the other wrappers, it casts the argument to its concrete type, so a non-Process
        /// argument throws InvalidCastException.
        /// </summary>
        internal static object  GetProcessName(object a) {
            return ((System.Diagnostics.Process)a).ProcessName;
        }

        internal static void  ShowError(object a) {
            talvania.lib.winformcls.echohelper.cmdError((string)a);
        }

        /// <summary>
        /// Called only with the current process, so the process terminates here.
        /// </summary>
        internal static void  KillProcess(object a) {
            ((System.Diagnostics.Process)a).Kill();
        }

        internal static void  ExitCurrentThread() {
            System.Windows.Forms.Application.ExitThread();
        }

        internal static void  ExitApplication() {
            System.Windows.Forms.Application.Exit();
        }

        internal static void  RemoveCloseMenu() {
            DisableConsoleCloseButton();
        }

        internal static void  SetConsoleColor(System.ConsoleColor a) {
            System.Console.ForegroundColor = a;
        }

        internal static void  PrintLine(object a) {
            System.Console.WriteLine((string)a);
        }

        internal static void  LogStart(object a) {
            talvania.lib.winformcls.echohelper.cmdStart((string)a);
        }

        internal static void  LogInfo(object a) {
            talvania.lib.winformcls.echohelper.cmdNormal((string)a);
        }

        internal static void  SetCompatibleTextRendering(bool a) {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(a);
        }

        /// <summary>
        /// The boolean result is ignored by StartApplication, which prints the completion line
        /// regardless.
        /// </summary>
        internal static bool  CheckForUpdate() {
            return FSLib.App.SimpleUpdater.Updater.CheckUpdateSimple();
        }

        internal static object  GetUpdater() {
            return FSLib.App.SimpleUpdater.Updater.Instance;
        }

        /// <summary>
        /// Uses System.Version's == operator, which accepts null operands. Two nulls compare equal,
        /// so a null first argument with a null second argument yields true.
        /// </summary>
        internal static bool  VersionsEqual(object a, object b) {
            return (System.Version)a == (System.Version)b;
        }

        internal static void  LogEnd(object a) {
            talvania.lib.winformcls.echohelper.cmdEnd((string)a);
        }

        /// <summary>
        /// Casts the argument to Form and shows it modally. The caller decides what to do from the
        /// returned DialogResult.
        /// </summary>
        internal static System.Windows.Forms.DialogResult  ShowLoginDialog(object a) {
            return ((System.Windows.Forms.Form)a).ShowDialog();
        }

        internal static void  RunMainForm(object a) {
            System.Windows.Forms.Application.Run((System.Windows.Forms.Form)a);
        }

        /// <summary>
        /// Forwards the exception, message and flag to the helper and returns its result typed as
        /// object.
        /// </summary>
        internal static object  LogFatal(object a, object b, bool c) {
            return talvania.lib.winformcls.echohelper.cmdFatal((System.Exception)a, (string)b, c);
        }
    }
}
