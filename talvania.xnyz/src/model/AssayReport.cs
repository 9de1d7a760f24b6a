/*
 * Defines the AssayReport entity that FreeSql stores, with an identity primary key id. It holds
 * eight decimal settings with preset defaults and four text fields holding input data and a
 * result. Each property reads and writes its own private field, with no checks or conversion. The
 * four text columns use a negative StringLength, which FreeSql maps to a long text type rather
 * than a fixed length.
 */
using FreeSql.DataAnnotations;

namespace talvania.xnyz.model
{
    public class AssayReport
        : mBase
    {
        /// <summary>
        /// New reports start with these values, so a record saved without setting them stores 2, 2,
        /// 4, 4, 4, 6, 6 and 6 rather than zero.
        /// </summary>
        private decimal _样本数量 = 2;
        private decimal _仪器数量 = 2;
        private decimal _样本1次数 = 4;
        private decimal _样本2次数 = 4;
        private decimal _样本3次数 = 4;
        private decimal _分析1质量要求 = 6;
        private decimal _分析2质量要求 = 6;
        private decimal _分析3质量要求 = 6;
        /// <summary>
        /// The text fields start as empty strings, so a fresh report never holds null here unless a
        /// caller assigns null through a setter.
        /// </summary>
        private string _InputsData1 = "";
        private string _InputsData2 = "";
        private string _InputsData3 = "";
        private string _InputsDataResult = "";

        /// <summary>
        /// id
        /// </summary>
        [Column(IsIdentity = true, IsPrimary = true)]
        public int id { get; set; }

        public decimal 样本数量
        {
            get { return _样本数量; }
            set { _样本数量 = value; }
        }

        public decimal 仪器数量
        {
            get { return _仪器数量; }
            set { _仪器数量 = value; }
        }

        public decimal 样本1次数
        {
            get { return _样本1次数; }
            set { _样本1次数 = value; }
        }

        public decimal 样本2次数
        {
            get { return _样本2次数; }
            set { _样本2次数 = value; }
        }

        public decimal 样本3次数
        {
            get { return _样本3次数; }
            set { _样本3次数 = value; }
        }

        public decimal 分析1质量要求
        {
            get { return _分析1质量要求; }
            set { _分析1质量要求 = value; }
        }


        public decimal 分析2质量要求
        {
            get { return _分析2质量要求; }
            set { _分析2质量要求 = value; }
        }


        public decimal 分析3质量要求
        {
            get { return _分析3质量要求; }
            set { _分析3质量要求 = value; }
        }

        /// <summary>
        /// 数据1
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsData1
        {
            get { return _InputsData1; }
            set { _InputsData1 = value; }
        }

        /// <summary>
        /// 数据2
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsData2
        {
            get { return _InputsData2; }
            set { _InputsData2 = value; }
        }

        /// <summary>
        /// 数据3
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsData3
        {
            get { return _InputsData3; }
            set { _InputsData3 = value; }
        }

        /// <summary>
        /// 数据4
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsDataResult
        {
            get { return _InputsDataResult; }
            set { _InputsDataResult = value; }
        }

    }
}
