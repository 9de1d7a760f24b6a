/*
 * Reads and writes mReportJCX rows through one static FreeSql connection, fetched once when the
 * type is first used. Callers reach the class only through GetInstance.
 */
using FreeSql;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace talvania.xnyz.model
{
    public class mReportJCXopt
    {
        private mReportJCXopt() { }

        //懒汉式的单例
        private static readonly Object obj = new Object();

        static IFreeSql fsql = talvania.xnyz.cls.connhelper.getfmsql();

        static mReportJCXopt instance = null;

        /// <summary>
        /// Double-checked lock: the outer test skips locking once the instance exists, and the
        /// inner test stops two threads that both saw null from each building one.
        /// </summary>
        public static mReportJCXopt GetInstance()
        {
            if (instance == null)
            {
                lock (obj)
                {
                    if (instance == null)
                    {
                        instance = new mReportJCXopt();
                    }
                }
            }
            return instance;
        }




        public mReportJCX save(mReportJCX u)
        {
            return fsql.GetRepository<mReportJCX>().InsertOrUpdate(u);
        }

        public mReportJCX get(int id)
        {
            return fsql.Select<mReportJCX>().Where(a => a.id == id).First();
        }

        public void delmReport(int id)
        {
            mReportJCX m = get(id);
            // Soft delete: the row stays and only isdel and uptime, inherited from mBase, change.
            m.isdel = true;
            m.uptime = DateTime.Now;
            fsql.GetRepository<mReportJCX>().InsertOrUpdate(m);
        }

        public void delAll()
        {
            try
            {
                var t = fsql.GetRepository<mReportJCX>();
                // The condition id != 0 matches every row with an assigned identity, so this
                // empties the table; errors go to cmdFatal instead of reaching the caller.
                t.Delete(a => a.id != 0);

            }
            catch (Exception cmdEx)
            {
                talvania.lib.winformcls.echohelper.cmdFatal(cmdEx, "", true);
            }
        }
    }
}
