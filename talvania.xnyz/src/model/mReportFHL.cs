/*
 * Stores mReportFHL report rows in a database table through FreeSql and offers one shared helper
 * to save, load, soft-delete and clear them. mReportFHLopt can only be reached through
 * GetInstance. All its calls share one static FreeSql connection, taken from connhelper when the
 * class is first initialized.
 */
namespace talvania.xnyz.model
{
    public class mReportFHL : mBase
    {
        [FreeSql.DataAnnotations.ColumnAttribute(IsIdentity = true, IsPrimary = true)]
        public int id { get; set; }

        public decimal i样本数量 { get; set; } = 20;

        [FreeSql.DataAnnotations.ColumnAttribute(StringLength = -2)]
        public string InputsData0 { get; set; } = "";
        [FreeSql.DataAnnotations.ColumnAttribute(StringLength = -2)]
        public string InputsData1 { get; set; } = "";
        [FreeSql.DataAnnotations.ColumnAttribute(StringLength = -2)]
        public string InputsDataResult { get; set; } = "";

        /// <summary>
        /// 大于1为阳性
        /// </summary>
        public bool 大于1为阳性 { get; set; } = true;
    } 
}



namespace talvania.xnyz.model
{
    using FreeSql;
    using System;
    using System.Linq;
    public class mReportFHLopt
    {
        private static readonly object locker = new object();
        private static IFreeSql freeSqlInstance = talvania.xnyz.cls.connhelper.getfmsql();
        private static talvania.xnyz.model.mReportFHLopt mReportFHLoptTmp;
        /// <summary>
        /// Private, so GetInstance is the only way to obtain the helper.
        /// </summary>
        private mReportFHLopt()
        {
        }
        public static mReportFHLopt GetInstance()
        {
            if (mReportFHLoptTmp == null)
            {
                lock (mReportFHLopt.locker)
                {
                    // The second null check inside the lock stops two threads that both saw null
                    // from each creating an instance.
                    if (mReportFHLoptTmp == null)
                    {
                        mReportFHLoptTmp = new mReportFHLopt();
                    }
                }
            }
            return mReportFHLoptTmp;
        }

        public mReportFHL save(mReportFHL u)
        {
            // InsertOrUpdate lets one call serve both new rows and edits of existing ones, matched
            // on the primary key id.
            return freeSqlInstance.GetRepository<mReportFHL>().InsertOrUpdate(u);
        }
        public mReportFHL get(int id)
        {
            return freeSqlInstance.Select<mReportFHL>().Where(a => a.id == id).First();
        }

        public void delmReport(int id)
        {
            // Deletion here is soft: the row stays in the table, is flagged by isdel with uptime
            // set to now, and is written back by the same upsert that save uses.
            var l_duty = get(id);
            l_duty.isdel = true;
            l_duty.uptime = DateTime.Now;
            freeSqlInstance.GetRepository<mReportFHL>().InsertOrUpdate(l_duty);
        }
        public void delAll()
        {
            // Unlike delmReport, this removes rows physically. The id != 0 filter matches every
            // row with a nonzero id, and any failure is passed to cmdFatal rather than thrown to
            // the caller.
            try
            {
                //删除全部数据
                freeSqlInstance.GetRepository<mReportFHL>().Delete(a => a.id != 0);
            }
            catch (Exception sqlEx)
            {
                lib.winformcls.echohelper.cmdFatal(sqlEx, "", true);
            }
        }
    }
}
