/*
 * FreeSql table mapping for a record: a hospital name, three decimal settings with defaults, a
 * long data string and CheckedIndex. It also has uptime and isdel from mBase, which mReportZQDBopt
 * sets when soft-deleting.
 */
using FreeSql.DataAnnotations;


namespace talvania.xnyz.model
{
    public class ReportZqdbRecord : mBase
    {
        int _id;

        /// <summary>
        /// The database generates id. A new record saved with id 0 is inserted and receives its
        /// identity, and later saves with that id update the same row.
        /// </summary>
        [Column(IsPrimary = true, IsIdentity = true)]
        public int id
        {
            get { return _id; }
            set
            {
                _id = value;

            }
        }


        string _BJhospital;
        public string BJhospital
        {


            get
            {
                return _BJhospital;
            }



            set
            {
                _BJhospital = value;

            }
        }
        /// <summary>
        /// New instances start at 5 here, 20 for m验证样本份数 and 5 for m厂家声明的偏倚绝对值 until a setter
        /// changes them.
        /// </summary>
        decimal _m厂家声明的偏倚百分比 = 5;
        public decimal m厂家声明的偏倚百分比
        {
            get
            {
                return _m厂家声明的偏倚百分比;
            }

            set
            {
                _m厂家声明的偏倚百分比 = value;

            }
        }
        decimal _m验证样本份数 = 20;


        public decimal m验证样本份数
        {
            get { return _m验证样本份数; }
            set { _m验证样本份数 = value; }
        }


        decimal _m厂家声明的偏倚绝对值 = 5;


        public decimal m厂家声明的偏倚绝对值
        {
            get { return _m厂家声明的偏倚绝对值; }
            set { _m厂家声明的偏倚绝对值 = value; }
        }



        string _Datas_B = "";

        /// <summary>
        /// The negative length makes FreeSql map this to an unbounded text column instead of a
        /// sized string column.
        /// </summary>
        [Column(StringLength = -2)]
        public string Datas_B
        {
            get { return _Datas_B; }
            set
            {
                _Datas_B = value;


            }
        }

        int _CheckedIndex;

        public int CheckedIndex
        {
            get { return _CheckedIndex; }
            set
            {
                _CheckedIndex = value;

            }
        }


    }
}
