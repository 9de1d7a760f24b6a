/*
 * Applies the same lazily created singleton and the same operations to ReportZqdbRecord rows over
 * one static FreeSql connection. save inserts or updates, get loads by id, and delmReport marks a
 * row deleted and stamps uptime before saving it back. delAll deletes rows outright.
 */
using FreeSql;
using System;
using System.Linq;
using System.Linq.Expressions;

using talvania.xnyz.cls;

namespace talvania.xnyz.model
{
    public class mReportZQDBopt
    {
        static IFreeSql fsql = connhelper.getfmsql();

        static mReportZQDBopt _instance = null;

        static readonly object locker = new object();

        private mReportZQDBopt()
        {
        }

        public static mReportZQDBopt GetInstance()
        {
            if (_instance == null)
            {
                lock (locker)
                {
                    if (_instance == null)
                    {
                        _instance = new mReportZQDBopt();
                    }
                }
            }
            return _instance;
        }

        public ReportZqdbRecord save(ReportZqdbRecord u)
        {

            // InsertOrUpdate chooses insert or update from the identity key and returns the
            // entity, which carries the generated id after an insert.
            var repodb = fsql.GetRepository<ReportZqdbRecord>();
            return repodb.InsertOrUpdate(u);
        }

        public ReportZqdbRecord get(int id)
        {
            return fsql.Select<ReportZqdbRecord>()
                .Where(a => a.id == id).First();
        }





        public void delmReport(int id)
        {
            // The row is loaded first, so the save writes back all of its current columns and
            // changes only isdel and uptime.
            var item = get(id);
            var ins = fsql.GetRepository<ReportZqdbRecord>();
            item.uptime = System.DateTime.Now;
            item.isdel = true;
            ins.InsertOrUpdate(item);
        }
        public void delAll()
        {
            try
            {
                // The id != 0 condition matches every identity-generated row, so this clears the
                // table.
                fsql.GetRepository<ReportZqdbRecord>().Delete(a => a.id != 0);
            }
            catch (Exception ex)
            {
                lib.winformcls.echohelper.cmdFatal(ex, "", true);
            }

        }

    }
}
