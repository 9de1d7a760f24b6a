/*
 * Holds the settings and entered data of one reportable-range report as a FreeSql-mapped row.
 * Field initializers supply default recovery bounds and dilution counts, and the two data groups
 * are kept as long text.
 */
using FreeSql.DataAnnotations;

namespace talvania.xnyz.model
{

    /// <summary>
    /// 报告-可报告范围
    /// </summary>
    public class DilutionReport : mBase
    {


        public DilutionReport()
        {

        }


        #region 属性

        int _id;

        /// <summary>
        /// The database assigns id as an auto-increment primary key.
        /// </summary>
        [Column(IsIdentity = true, IsPrimary = true)]

        public int id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// i计算得出的回收率-下限
        /// </summary>
        private decimal _i回收率l = 80;
        public decimal i回收率l { get { return _i回收率l; } set { _i回收率l = value; } }

        /// <summary>
        /// i计算得出的回收率-上限
        /// </summary>
        private decimal _i回收率h = 120;
        public decimal i回收率h { get { return _i回收率h; } set { _i回收率h = value; } }
        /// <summary>
        /// i稀释样本数量
        /// </summary>
        private decimal _i稀释样本数量 = 3;
        public decimal i稀释样本数量 { get { return _i稀释样本数量; } set { _i稀释样本数量 = value; } }

        /// <summary>
        /// i稀释次数
        /// </summary>
        private decimal _i稀释次数 = 5;
        public decimal i稀释次数 { get { return _i稀释次数; } set { _i稀释次数 = value; } }

        /// <summary>
        /// i最大稀释度次数
        /// </summary>
        private decimal _i最大稀释度次数 = 8;
        public decimal i最大稀释度次数 { get { return _i最大稀释度次数; } set { _i最大稀释度次数 = value; } }

        /// <summary>
        /// i稀释浓度低限
        /// </summary>
        private decimal _i稀释浓度低限;
        public decimal i稀释浓度低限 { get { return _i稀释浓度低限; } set { _i稀释浓度低限 = value; } }

        /// <summary>
        /// i最大稀释倍数
        /// </summary>
        private decimal _i最大稀释倍数 = 200;
        public decimal i最大稀释倍数 { get { return _i最大稀释倍数; } set { _i最大稀释倍数 = value; } }

        /// <summary>
        /// i线性验证得出的AMR上限
        /// </summary>
        private decimal _i线性验证得出的AMR上限;
        public decimal i线性验证得出的AMR上限 { get { return _i线性验证得出的AMR上限; } set { _i线性验证得出的AMR上限 = value; } }

        /// <summary>
        /// i功能灵敏度
        /// </summary>
        private decimal _i功能灵敏度;
        public decimal i功能灵敏度 { get { return _i功能灵敏度; } set { _i功能灵敏度 = value; } }

        /// <summary>
        /// Group A and group B entries each start as an empty string, not null. The StringLength of
        /// -2 on each property maps it to a long text column instead of a sized string.
        /// </summary>
        private string _inputs_datasA = "";

        /// <summary>
        /// 录入的所有数据-组A
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsDataA { get { return _inputs_datasA; } set { _inputs_datasA = value; } }
        private string _inputs_datasB = "";

        /// <summary>
        /// 录入的所有数据-组B
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsDataB { get { return _inputs_datasB; } set { _inputs_datasB = value; } }
        #endregion
    }
}
