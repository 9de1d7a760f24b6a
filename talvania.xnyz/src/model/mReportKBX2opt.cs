/*
 * Follows the same pattern as mReportJCXopt but for SecondaryAssayReport: a lazily created
 * singleton over one static FreeSql connection that saves records, loads them by id and
 * soft-deletes them.
 */
using FreeSql;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace talvania.xnyz.model
{
    public class mReportKBX2opt
    {
        private mReportKBX2opt() { }

        //懒汉式的单例
        private static readonly Object obj = new Object();

        static IFreeSql fsql = talvania.xnyz.cls.connhelper.getfmsql();

        static mReportKBX2opt instance = null;

        public static mReportKBX2opt GetInstance()
        {
            if (instance == null)
            {
                lock (obj)
                {
                    if (instance == null)
                    {
                        instance = new mReportKBX2opt();
                    }
                }
            }
            return instance;
        }




        /// <summary>
        /// InsertOrUpdate inserts when the identity id is unset and otherwise updates the matching
        /// row, then returns the entity.
        /// </summary>
        public SecondaryAssayReport save(SecondaryAssayReport u)
        {
            return fsql.GetRepository<SecondaryAssayReport>().InsertOrUpdate(u);
        }

        public SecondaryAssayReport get(int id)
        {
            return fsql.Select<SecondaryAssayReport>().Where(a => a.id == id).First();
        }

        public void delmReport(int id)
        {
            SecondaryAssayReport m = get(id);
            // The record is kept and only marked deleted with a fresh uptime, and get does not
            // filter on isdel, so it still returns this record by id.
            m.isdel = true;
            m.uptime = DateTime.Now;
            fsql.GetRepository<SecondaryAssayReport>().InsertOrUpdate(m);
        }
    }
}
