// Stand-in for the maker's talvania.lib (not available): echohelper writes coloured lines to the
// console log and shows the program's message boxes.
using System;
using System.Windows.Forms;

namespace talvania.lib.winformcls
{
    /// <summary>
    /// Each log line is written under one lock, so lines from different threads keep their own
    /// colour, and the console colour is put back after the line; message box titles are the
    /// MessageType names.
    /// </summary>
    public static class echohelper
    {
        public enum MessageType { 提示, 警告, 错误 }

        static readonly object consoleLock = new object();

        static void write(ConsoleColor color, string tag, string text)
        {
            lock (consoleLock)
            {
                var old = Console.ForegroundColor;
                Console.ForegroundColor = color;
                Console.WriteLine($"[{DateTime.Now:HH:mm:ss}] {tag} {text}");
                Console.ForegroundColor = old;
            }
        }

        public static void cmdNormal(string text) { write(ConsoleColor.Gray, "信息", text); }
        public static void cmdStart(string text) { write(ConsoleColor.Cyan, "开始", text); }
        public static void cmdEnd(string text) { write(ConsoleColor.Green, "完成", text); }
        public static void cmdWarn(string text) { write(ConsoleColor.Yellow, "警告", text); }
        public static void cmdError(string text) { write(ConsoleColor.Red, "错误", text); }

        /// <summary>Logs the exception and, when asked, shows it to the user as well.</summary>
        public static string cmdFatal(Exception ex, string text = "", bool show = false)
        {
            var message = string.IsNullOrEmpty(text) ? ex.Message : text + " " + ex.Message;
            write(ConsoleColor.Magenta, "异常", message + Environment.NewLine + ex);
            if (show) ShowDialogOK(message, MessageType.错误);
            return message;
        }

        /// <summary>The same as cmdFatal, called on the exception.</summary>
        public static string DealException(this Exception ex, string text = "", bool show = false) { return cmdFatal(ex, text, show); }

        public static DialogResult ShowDialogOK(string text, MessageType type)
        {
            var icon = type == MessageType.错误 ? MessageBoxIcon.Error : type == MessageType.警告 ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            return MessageBox.Show(text, type.ToString(), MessageBoxButtons.OK, icon);
        }

        public static DialogResult ShowDialogOKCancel(string title, string text)
        {
            return MessageBox.Show(text, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
