/*
 * Entity that FreeSql maps to POCT report rows. It has an identity key, four settings with
 * starting values and two large text fields, and it inherits further members from mBase.
 */
using FreeSql.DataAnnotations;

namespace talvania.xnyz.model
{
    public class mReportPOCT:mBase
    {
        int _id;
        [Column(IsIdentity = true, IsPrimary = true)]

        public int id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// These starting values apply only to a newly constructed object: 样本数量 is 10, 仪器数量 is 1,
        /// POCT编号 is "POCT" and 年度评审 is 1. Any value assigned through the setters, including on
        /// load, replaces them.
        /// </summary>
        decimal _样本数量 = 10;

        public decimal 样本数量
        {
            get { return _样本数量; }
            set
            {
                _样本数量 = value;
            }
        }

        decimal _仪器数量 = 1;

        public decimal 仪器数量
        {
            get { return _仪器数量; }
            set { _仪器数量 = value; }
        }

        string _POCT编号 = "POCT";

        public string POCT编号
        {
            get { return _POCT编号; }
            set { _POCT编号 = value; }
        }

        int _年度评审 = 1;

        public int 年度评审
        {
            get { return _年度评审; }
            set { _年度评审 = value; }
        }

        string _data0 = "";
        string _data1 = "";

        /// <summary>
        /// DataText and DataNote start as empty strings, not null, so a fresh instance can be read
        /// without null checks.
        /// </summary>
        [Column(StringLength = -2)]
        public string DataText
        {
            get { return _data0; }
            set
            {
                _data0 = value;
            }
        }
        [Column(StringLength = -2)]
        public string DataNote
        {
            get { return _data1; }
            set { _data1 = value; }
        }
    }
}
