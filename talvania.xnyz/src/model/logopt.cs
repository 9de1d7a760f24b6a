/*
 * Gives one shared object for counting and saving LogRecord rows through the FreeSql connection
 * from connhelper.getfmsql(), which is held in a static field.
 */
using FreeSql;
using talvania.lib.winformcls;
using talvania.xnyz.cls;
using System;

namespace talvania.xnyz.model
{
    public class logopt
    {
        private static readonly object lockObject = new object();
        private static IFreeSql _log = connhelper.getfmsql();
        private static logopt _instance;

        private logopt(){}
        public static logopt GetInstance()
        {
            if (_instance == null)
            {
                // The second null check inside the lock stops two threads from both creating an
                // instance.
                lock (lockObject)
                {
                    if (_instance == null)
                    {
                        _instance = new logopt();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// 获取操作日志条数
        /// </summary>
        public int getLogCount()
        {
            // Counts only rows not marked deleted, converting the count with converthelper._toInt.
            return converthelper._toInt(_log.Select<LogRecord>().Where(a => a.isdel == false).Count());
        }

        public LogRecord saveLog(LogRecord l)
        {
            // Stamps the save time on every insert or update.
            l.uptime = DateTime.Now;
            return _log.GetRepository<LogRecord>().InsertOrUpdate(l);
        }
       
    }
}
