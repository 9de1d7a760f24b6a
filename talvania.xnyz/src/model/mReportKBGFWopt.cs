/*
 * Gives the same singleton save, load, soft-delete and clear-all operations as mReportFHLopt, but
 * for DilutionReport rows. The static constructor sets up the lock object and the shared FreeSql
 * connection before any member is used, so GetInstance always has a lock to take.
 */
namespace talvania.xnyz.model
{
    using FreeSql;
    using System;
    using System.Linq;
    using System.Linq.Expressions;

    public class mReportKBGFWopt
    {
        private static readonly object locker;
        private static IFreeSql freeSqlInstance;
        private static talvania.xnyz.model.mReportKBGFWopt mReportKBGFWoptTmp;
        static mReportKBGFWopt()
        {
            locker = new object();
            freeSqlInstance = talvania.xnyz.cls.connhelper.getfmsql();
        }
        private mReportKBGFWopt()
        {
        }
        public static mReportKBGFWopt GetInstance()
        {
            if (mReportKBGFWoptTmp == null)
            {
                lock (mReportKBGFWopt.locker)
                {
                    // Rechecked under the lock so that concurrent first calls create only one
                    // instance.
                    if (mReportKBGFWoptTmp == null)
                    {
                        mReportKBGFWoptTmp = new mReportKBGFWopt();
                    }
                }
            }
            return mReportKBGFWoptTmp;
        }

        public DilutionReport save(DilutionReport u)
        {
            return freeSqlInstance.GetRepository<DilutionReport>().InsertOrUpdate(u);
        }
        public DilutionReport get(int id)
        {
            return freeSqlInstance.Select<DilutionReport>().Where(a => a.id == id).First();
        }

        public void delmReport(int id)
        {
            // Marks the row deleted and stamps uptime instead of removing it; the upsert below
            // writes the change back.
            var l_duty = get(id);
            l_duty.isdel = true;
            l_duty.uptime = DateTime.Now;
            freeSqlInstance.GetRepository<DilutionReport>().InsertOrUpdate(l_duty);
        }
        public void delAll()
        {
            // Physically deletes all rows whose id is nonzero; errors are handed to cmdFatal.
            try
            {
                //删除全部数据
                freeSqlInstance.GetRepository<DilutionReport>().Delete(a => a.id != 0);
            }
            catch (Exception sqlEx)
            {
                lib.winformcls.echohelper.cmdFatal(sqlEx, "", true);
            }
        }
    }
}
