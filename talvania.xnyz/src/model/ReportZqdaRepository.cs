/*
 * Keeps one shared instance that reads and writes ReferenceMaterialReport rows through a static
 * FreeSql connection, which is opened when the class is first used. save inserts or updates by
 * primary key and GetById loads one row. delmReport soft-deletes: it loads the row through
 * GetById, sets isdel and uptime, and saves it back. delAll removes rows physically.
 */
using FreeSql;
using System;
using System.Linq;
using System.Linq.Expressions;

using talvania.xnyz.cls;

namespace talvania.xnyz.model
{
    public class ReportZqdaRepository
    {
        static IFreeSql fsql = connhelper.getfmsql();

        static ReportZqdaRepository _instance = null;

        static readonly object locker = new object();

        private ReportZqdaRepository()
        {
        }

        public static ReportZqdaRepository GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops two
            // threads that both passed the outer check from each building one.
            if (_instance == null)
            {
                lock (locker)
                {
                    if (_instance == null)
                    {
                        _instance = new ReportZqdaRepository();
                    }
                }
            }
            return _instance;
        }

        public ReferenceMaterialReport save(ReferenceMaterialReport u)
        {

            var repodb = fsql.GetRepository<ReferenceMaterialReport>();
            return repodb.InsertOrUpdate(u);
        }

        public ReferenceMaterialReport GetById(int id)
        {
            return fsql.Select<ReferenceMaterialReport>()
                .Where(a => a.id == id).First();
        }





        public void delmReport(int id)
        {
            var item = GetById(id);
            var ins = fsql.GetRepository<ReferenceMaterialReport>();
            item.uptime = System.DateTime.Now;
            item.isdel = true;
            ins.InsertOrUpdate(item);
        }
        public void delAll()
        {
            try
            {
                // Physically removes every row whose id is not 0, whereas delmReport only flags a
                // row.
                fsql.GetRepository<ReferenceMaterialReport>().Delete(a => a.id != 0);
            }
            catch (Exception ex)
            {
                lib.winformcls.echohelper.cmdFatal(ex, "", true);
            }

        }

    }
}
