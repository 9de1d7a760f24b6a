/*
 * Entity that FreeSql maps to a report table. It has an identity primary key, two text fields and
 * a checked flag, and inherits further members from mBase; mReportCKQJopt saves and loads these
 * rows.
 */
using FreeSql.DataAnnotations;

namespace talvania.xnyz.model
{
    public class mReportCKQJ:mBase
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

        string _data0 = "";
        string _data1 = "";

        /// <summary>
        /// A negative StringLength makes FreeSql use a large text column instead of a fixed length,
        /// and both text fields start empty rather than null.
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
        public string Datas_A
        {
            get { return _data1; }
            set { _data1 = value; }
        }

        bool _aop;

        public bool IsChecked
        {
            get { return _aop; }
            set { _aop = value; }
        }
    }
}
