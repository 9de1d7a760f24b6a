/*
 * Builds one shared instance on first use, whose constructor fixes the path of stocks.json under
 * the config folder; GetInstance checks for null outside and again inside a lock on syncRoot.
 */
using System;
using talvania.lib.winformcls;

namespace talvania.xnyz.model
{
    public class stockopt
    {
        private static stockopt st;
        private string savePath;

        private stockopt()
        {
            savePath = pathhelper.ConfigPath + @"\stocks.json";
        }

        /// <summary>
        /// 获取单例
        /// </summary>
        /// <returns></returns>
        public static stockopt GetInstance()
        {
            //双检锁 提升效率
            if (st == null)
            {
                lock (syncRoot) //安全起见进行加锁
                {
                    // The second check stops a thread that waited on the lock from building a
                    // second instance.
                    if (st == null)
                        st = new stockopt();
                }
            }

            return st;
        }
        private static readonly Object syncRoot = new Object();
    }
}
