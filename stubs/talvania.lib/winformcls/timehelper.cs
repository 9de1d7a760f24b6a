// Stand-in for the maker's talvania.lib (not available): time formatting.
using System;
using System.Diagnostics;

namespace talvania.lib.winformcls
{
    public static class timehelper
    {
        public static string DateTimeStringFull() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

        /// <summary>Stops the watch and gives the time it ran.</summary>
        public static string StopWatch(Stopwatch sw)
        {
            sw.Stop();
            return sw.ElapsedMilliseconds + "ms";
        }

        /// <summary>The time from start to end, in whole days, hours and minutes.</summary>
        public static string Duration(DateTime start, DateTime end)
        {
            var span = end - start;
            return $"{span.Days}天{span.Hours}小时{span.Minutes}分钟";
        }
    }
}
