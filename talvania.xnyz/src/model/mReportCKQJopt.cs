/*
 * Data access for mReportCKQJ rows through one static FreeSql instance, which is taken from
 * connhelper when the type initializes. Callers reach the methods through the single object
 * returned by GetInstance, which holds no state of its own.
 */
using FreeSql;
using System;
using System.Linq;

namespace talvania.xnyz.model
{
    public class mReportCKQJopt
    {
        private static IFreeSql fmsql = cls.connhelper.getfmsql();

        private mReportCKQJopt() { }

        //线程锁，避免多线程读写造成冲突
        private static readonly object locker = new object();

        private static mReportCKQJopt dc = null;

        public static mReportCKQJopt GetInstance()
        {
            if (dc == null) //本行是为执行效率而做，虽然有两次为null判断，但大大提升了执行速度！
            {
                lock (locker)
                {
                    if (dc == null)
                        dc = new mReportCKQJopt();
                }
            }
            return dc;
        }

        public mReportCKQJ save(mReportCKQJ u)
        {
            // InsertOrUpdate decides by primary key whether to insert a new row or update the
            // existing one.
            return fmsql.GetRepository<mReportCKQJ>().InsertOrUpdate(u);
        }

        public mReportCKQJ get(int id)
        {
            return fmsql.Select<mReportCKQJ>().Where(a => a.id == id).First();
        }

        public void delmReport(int id)
        {
            // Deletion is a read-modify-write: the row is loaded, its isdel and uptime members are
            // set, and it is written back with the same upsert as save, so the row stays in the
            // table.
            var dc = get(id);
            dc.isdel = true;
            dc.uptime = DateTime.Now;
            fmsql.GetRepository<mReportCKQJ>().InsertOrUpdate(dc);
        }
    }
}
