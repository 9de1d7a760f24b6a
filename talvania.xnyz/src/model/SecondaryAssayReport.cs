/*
 * Defines a smaller FreeSql report entity with an identity key, two decimal settings defaulting to
 * 5 and 6, and two long text input fields that start empty.
 */
using FreeSql.DataAnnotations;

namespace talvania.xnyz.model
{
    public class SecondaryAssayReport
     : mBase
    {
        private decimal _样本数量 = 5;
        private decimal _分析质量要求 = 6;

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

        public decimal 分析质量要求
        {
            get { return _分析质量要求; }
            set { _分析质量要求 = value; }
        }


        /// <summary>
        /// 数据1
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsData1 { get; set; } = "";

        /// <summary>
        /// 数据2
        /// </summary>
        [Column(StringLength = -2)]
        public string InputsData2 { get; set; } = "";

        /// <summary>
        /// Unlike the input fields, 参比来源 has no initializer and no StringLength attribute, so it is
        /// null on a new object.
        /// </summary>
        public string 参比来源 { get; set; }
    }
}
