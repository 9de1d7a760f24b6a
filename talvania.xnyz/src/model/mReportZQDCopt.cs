/*
 * Data access for QcReport rows, built like mReportCKQJopt: a static FreeSql instance from
 * connhelper and a double-checked lock in GetInstance. save, get and delmReport upsert, look up by
 * id and soft-delete, while delAll removes rows from the table outright.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace talvania.xnyz.model
{
    public class mReportZQDCopt
    {
        private static IFreeSql fmsql = cls.connhelper.getfmsql();

        private mReportZQDCopt() { }

        private static readonly object locker = new object();

        private static mReportZQDCopt dc = null;

        public static mReportZQDCopt GetInstance()
        {
            if (dc == null)
            {
                lock (locker)
                {
                    if (dc == null)
                        dc = new mReportZQDCopt();
                }
            }
            return dc;
        }

        public QcReport save(QcReport u)
        {
            return fmsql.GetRepository<QcReport>().InsertOrUpdate(u);
        }

        public QcReport get(int id)
        {
            return fmsql.Select<QcReport>().Where(a => a.id == id).First();
        }

        public void delmReport(int id)
        {
            var dc = get(id);
            dc.isdel = true;
            dc.uptime = DateTime.Now;
            fmsql.GetRepository<QcReport>().InsertOrUpdate(dc);
        }

        /// <summary>
        /// Physically deletes every row whose id is not 0 and does not use the isdel flag. The
        /// catch passes any exception to echohelper.cmdFatal and does not rethrow it itself.
        /// </summary>
        public void delAll()
        {
            try
            {
                fmsql.GetRepository<QcReport>().Delete(a=>a.id!=0);
            }catch(Exception ex)
            {
                talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true);
            }
        }
    }
}
