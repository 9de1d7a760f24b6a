/*
 * Holds one report record that FreeSql maps to a table, with further fields inherited from mBase.
 * Each property only reads or writes its backing field, so the class is plain data with no checks
 * or derived values. It carries three decimal settings and a flag with preset defaults, two text
 * fields, a count and an identity key. mReportJCXopt saves, loads and flags these objects.
 */
using FreeSql;
using System.Linq.Expressions;

namespace talvania.xnyz.model
{
    public class mReportJCX:mBase
    {
        /// <summary>
        /// A new object starts with 稀释数量 6, 稀释后最低浓度 0.1, 声明检出限 10 and ck大于1阳性 true, so a report
        /// saved without setting them stores these values.
        /// </summary>
        private decimal _稀释数量 = 6;
        private decimal _稀释后最低浓度 = 0.1M;
        private decimal _声明检出限 = 10;
        private int _id;
        private bool _ck大于1阳性 = true;
        /// <summary>
        /// Both text fields start empty rather than null.
        /// </summary>
        private string _InputsData1 = "";
        private string _InputsDataResult = "";
        private int _ck验证次数;

        public mReportJCX()
        {
        }

        /// <summary>
        /// The database assigns id on insert, and while it is 0 InsertOrUpdate treats the record as
        /// new.
        /// </summary>
        [FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public decimal 稀释数量
        {
            get
            {
                return _稀释数量;
            }

            set
            {
                _稀释数量 = value;
            }
        }

        public decimal 稀释后最低浓度
        {
            get
            {
                return _稀释后最低浓度;
            }

            set
            {
                _稀释后最低浓度 = value;
            }
        }

        public decimal 声明检出限
        {
            get
            {
                return _声明检出限;
            }

            set
            {
                _声明检出限 = value;
            }
        }

        public bool ck大于1阳性
        {
            get
            {
                return _ck大于1阳性;
            }

            set
            {
                _ck大于1阳性 = value;
            }
        }
        /// <summary>
        /// A negative StringLength has FreeSql map this property to a large text column rather than
        /// a bounded varchar.
        /// </summary>
        [FreeSql.DataAnnotations.Column(StringLength = -2)]
        public string InputsData1
        {
            get
            {
                return _InputsData1;
            }

            set
            {
                _InputsData1 = value;
            }
        }
        [FreeSql.DataAnnotations.Column(StringLength = -2)]
        public string InputsDataResult
        {
            get
            {
                return _InputsDataResult;
            }

            set
            {
                _InputsDataResult = value;
            }
        }

        public int ck验证次数
        {
            get
            {
                return _ck验证次数;
            }

            set
            {
                _ck验证次数 = value;
            }
        }
    }
}
