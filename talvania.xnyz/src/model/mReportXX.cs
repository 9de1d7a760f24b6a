/*
 * Defines the linearity report row and a shared data-access object for it. mReportXXopt hands out
 * a single instance through GetInstance, and every method uses one static FreeSql connection
 * created when the type is initialized. Saving inserts or updates by the identity id. Deleting one
 * report only flags it and stamps the time. delAll physically removes rows with a nonzero id and
 * routes any exception to a shared error helper.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using talvania.xnyz.cls;
using System;

namespace talvania.xnyz.model
{

    /// <summary>
    /// 报告-线性
    /// </summary>
    public class mReportXX : mBase
    {
        public mReportXX()
        {

        }
        int _id;
        /// <summary>
        /// This is an auto-increment primary key, and it is the key used by InsertOrUpdate and
        /// GetById.
        /// </summary>
        [Column(IsIdentity = true, IsPrimary = true)]
        public int id { get { return _id; } set { _id = value; } }
        /// <summary>
        /// 1.1.1. 声明的线性范围
        /// </summary>
        private String _shengmingdelinxingfanwei;
        /// <summary>
        /// 检测原本的水平
        /// </summary>
        private decimal _Run = 6;
        /// <summary>
        /// Run defaults to 6 and ReplicateCount to 2. ReplicateCount reads and writes the field
        /// _Rep.
        /// </summary>
        public decimal Run { get { return _Run; } set { _Run = value; } }
        /// <summary>
        /// 1.1.2. 重复检测的次数-复测次数
        /// </summary>
        private decimal _Rep = 2;
        public decimal ReplicateCount { get { return _Rep; } set { _Rep = value; } }

        /// <summary>
        /// Entries and report text start as empty strings and map to long text columns through
        /// StringLength -2.
        /// </summary>
        private string _inputs_datas = "";

        /// <summary>
        /// 录入的所有数据
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsDatas { get { return _inputs_datas; } set { _inputs_datas = value; } }

        private string _resulttxtrichtextbox = "";
        /// <summary>
        /// 报告
        /// </summary>
        [Column(StringLength = -2)]
        public string Results { get { return _resulttxtrichtextbox; } set { _resulttxtrichtextbox = value; } }

        /// <summary>
        /// This backs 重复性允许误差 and defaults to 6.
        /// </summary>
        decimal _chongfuxingxiansuanwuuncha = 6;

        /// <summary>
        /// 重复性允许误差%：实测值变异系数CV%的直线范围内最大值
        /// </summary>
        public decimal 重复性允许误差 { get { return _chongfuxingxiansuanwuuncha; } set { _chongfuxingxiansuanwuuncha = value; } }

        /// <summary>
        /// The backing field _shengmingdelinxingfanwei has no initializer, so this is null until
        /// set, unlike the empty-string text fields.
        /// </summary>
        public string 声明的线性范围 { get { return _shengmingdelinxingfanwei; } set { _shengmingdelinxingfanwei = value; } }
    }

    public class mReportXXopt
    {

        /// <summary>
        /// syncRoot only guards the first creation of _model in GetInstance.
        /// </summary>
        private static readonly object syncRoot = new Object();
        /// <summary>
        /// A single FreeSql instance from connhelper.getfmsql is created at type initialization and
        /// shared by all methods here.
        /// </summary>
        private static IFreeSql freeSqlReport = connhelper.getfmsql();

        private static mReportXXopt _model = null;

        /// <summary>
        /// The constructor is private, so instances come only from GetInstance.
        /// </summary>
        mReportXXopt() { }

        public static mReportXXopt GetInstance()
        {
            //双if+lock

            if (_model == null)
            {
                // The outer check skips locking once _model exists. The second check inside the
                // lock stops two threads that both passed the outer check from each creating an
                // instance.
                lock (syncRoot)
                {
                    if (_model == null)
                    {
                        _model = new mReportXXopt();//_model是类的一个静态变量，用来保存这个唯一的实例
                    }
                }
            }
            return _model;
        }

        /// <summary>
        /// 创建报告
        /// </summary>
        public mReportXX save(mReportXX u)
        {

            // InsertOrUpdate picks insert or update by the primary key id and returns the saved
            // entity, which is handed back to the caller.
            return freeSqlReport.GetRepository<mReportXX>().InsertOrUpdate(u);

        }

        /// <summary>
        /// 读取指定报告
        /// </summary>
        /// <param name="id"></param>
        public mReportXX GetById(int id)
        {

            return freeSqlReport.Select<mReportXX>().Where(a => a.id == id).First();

        }

        /// <summary>
        /// 删除某报告
        /// </summary>
        /// <param name="id"></param>
        public void delmReport(int id)
        {
            // This assumes a row with this id exists. The row stays in the table; only isdel and
            // uptime change before it is written back through the same insert-or-update path as
            // save.
            var a = GetById(id);
            a.isdel = true;
            a.uptime = DateTime.Now;
            freeSqlReport.GetRepository<mReportXX>().InsertOrUpdate(a);
        }
        /// <summary>
        /// 清空报告
        /// </summary>
        public void delAll()
        {
            try
            {
                // The predicate id != 0 matches every row with a nonzero id and deletes them
                // outright instead of setting isdel.
                freeSqlReport.GetRepository<mReportXX>().Delete(a => a.id != 0);
            }
            catch (Exception ex)
            {
                // Failures go to the shared error reporter and are not rethrown, so callers never
                // see an exception from delAll.
                talvania.lib.winformcls.echohelper.cmdFatal(ex, "", true);
            }
        }
    }
}
