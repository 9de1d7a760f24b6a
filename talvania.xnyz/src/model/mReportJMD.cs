/*
 * Holds a stored report record with a level count, repeat and run-day counts, a standard label and
 * three large text fields for CV, input and calculated data. A single shared accessor, reached
 * through GetInstance, saves, loads, flags and bulk-deletes these records. Every accessor method
 * goes through the one static fSQL connection created when the class is first used. saveJMD
 * inserts or updates by key, and delmReport reloads a row and writes it back flagged rather than
 * removing it. delAll removes rows physically.
 */
using System;
using System.Linq;
using FreeSql.DataAnnotations;
using FluentValidation;
using talvania.lib.winformcls;

namespace talvania.xnyz.model
{
    public class mReportJMD: mBase
    {
        int id_db;
        [Column(IsPrimary = true, IsIdentity = true)]
        public int id
        {
            get { return this.id_db; }
            set { this.id_db = value; }
        }



        /// <summary>
        /// 厂家声明的标准
        /// </summary>
        private string _ValBZ = "厂家声明的标准";
        /// <summary>
        /// The default text equals its own summary label, so an unedited record still shows a
        /// readable standard.
        /// </summary>
        public string ValBZ
        {
            get { return this._ValBZ; }
            set { this._ValBZ = value; }
        }

        /// <summary>
        /// 水平级别
        /// </summary>
        private decimal _Levels = 2;
        /// <summary>
        /// Defaults are 2 levels here, 3 repeats and 5 run days below; all are decimals.
        /// </summary>
        public decimal Levels
        {
            get { return this._Levels; }
            set { this._Levels = value; }
        }

        private string _Datas_CV = "";
        /// <summary>
        /// The three Datas_ fields use a large text column and start as empty strings, not null.
        /// </summary>
        [Column(StringLength = -2)]
        public string Datas_CV
        {
            get { return this._Datas_CV; }
            set { this._Datas_CV = value; }
        }

        private string _Datas_Input = "";
        [Column(StringLength = -2)]
        public string Datas_Input
        {
            get { return this._Datas_Input; }
            set { this._Datas_Input = value; }
        }
        /// <summary>
        /// 计算结果
        /// </summary>
        private string _Datas_Calc = "";
        [Column(StringLength = -2)]
        public string Datas_Calc
        {
            get { return this._Datas_Calc; }
            set { this._Datas_Calc = value; }
        }

        /// <summary>
        /// 重复次数
        /// </summary>
        private decimal _Rep = 3;
        public decimal Rep
        {
            get { return this._Rep; }
            set { this._Rep = value; }
        }

        /// <summary>
        /// 运行天数
        /// </summary>
        private decimal _Run = 5;
        public decimal Run
        {
            get { return this._Run; }
            set { this._Run = value; }
        }
    }
    public class mReportJMDopt
    {
        /// <summary>
        ///  实例化IFreeSql
        /// </summary>
        static IFreeSql fSQL = talvania.xnyz.cls.connhelper.getfmsql();
        /// <summary>
        /// 单例构造对象
        /// </summary>
        private static readonly object lockHelper = new object();

        /// <summary>
        /// 私有化构造方法防止被实例化
        /// </summary>
        private mReportJMDopt() { }

        #region 获取类的实例对象
        /// <summary>
        /// 实例化对象
        /// </summary>
        private static mReportJMDopt instance = null;
        /// <summary>
        /// 获取方法类实例对象
        /// </summary>
        /// <returns></returns>
        public static mReportJMDopt GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops two
            // threads that both saw null from each creating an instance.
            if (instance == null)
            {
                //锁定当前线程
                lock (lockHelper)
                {
                    //如果没有实例化,进行初始化
                    if (instance == null)
                    {
                        //防止循环实例化（使用构造方法是便于的全局分配资源）
                        instance = new mReportJMDopt();
                    }
                }
            }
            return instance;
        }
        #endregion
        /// <summary>
        /// 保存元数据
        /// </summary>
        /// <param name="u">数据</param>
        public mReportJMD saveJMD(mReportJMD u)
        {
            // With id 0 this inserts and the returned entity carries the new id; an existing id
            // updates that row.
            return fSQL.GetRepository<mReportJMD>().InsertOrUpdate(u);
        }
        

        /// <summary>
        /// 根据ID获取元素据
        /// </summary>
        public mReportJMD getJMD(int id)
        {
            // First returns null when no row has this id.
            return fSQL.Select<mReportJMD>().Where(a => a.id == id).First();
        }

        /// <summary>
        /// 根据ID标记删除记录
        /// </summary>
        public void delmReport(int id)
        {
            // If the id is missing, u is null and the next line throws NullReferenceException.
            mReportJMD u = getJMD(id);
            // The row is kept and only flagged, with the time of the flagging recorded, then
            // written back through the same insert-or-update path.
            u.isdel = true;
            u.uptime = DateTime.Now;
            fSQL.GetRepository<mReportJMD>().InsertOrUpdate(u);
        }
        /// <summary>
        /// 全部删除
        /// </summary>
        public void delAll()
        {
            try
            {
                // Physically deletes every row whose id is not 0. Unlike delmReport, nothing is
                // kept or flagged.
                fSQL.GetRepository<mReportJMD>().Delete(a => a.id != 0);
            }
            catch (Exception e)
            {
                // The exception is caught here and passed to echohelper.cmdFatal rather than
                // rethrown by this method.
                echohelper.cmdFatal(e, "",true);
            }
        }
    }
}
