/*
 * Defines a stored record for a reference material. It holds two decimal values and two decimal
 * standard deviations, the material's source, lot and expiry as plain strings, a per-day repeat
 * count and a free-form data string. FreeSql maps each public property to a column, with id as the
 * auto-increment primary key. Only id, m每天重复次数 and Datas_A carry non-trivial defaults.
 */
using FreeSql.DataAnnotations;
using FluentValidation;
using talvania.lib.winformcls;

namespace talvania.xnyz.model
{
    public class ReferenceMaterialReport : mBase
    {
        /// <summary>
        /// Backing field for the identity key; a new instance holds 0 until a save lets the
        /// database assign the value.
        /// </summary>
        int id_db;
        [Column(IsPrimary = true, IsIdentity = true)]
        public int id
        {
            get { return this.id_db; }
            set { this.id_db = value; }
        }



        /// <summary>
        /// 参考物质定值1
        /// </summary>
        private decimal _m参考物质定值1 = 0;
        /// <summary>
        /// Both assigned values and both standard deviations start at 0, so a record that was never
        /// filled in cannot be told apart from real zero results.
        /// </summary>
        public decimal m参考物质定值1
        {
            get { return this._m参考物质定值1; }
            set { this._m参考物质定值1 = value; }
        }

        /// <summary>
        /// 参考物质定值2
        /// </summary>
        private decimal _m参考物质定值2 = 0;
        public decimal m参考物质定值2
        {
            get { return this._m参考物质定值2; }
            set { this._m参考物质定值2 = value; }
        }
        /// <summary>
        /// 参考物质标准差1
        /// </summary>
        private decimal _m参考物质标准差1 = 0;
        public decimal m参考物质标准差1
        {
            get { return this._m参考物质标准差1; }
            set { this._m参考物质标准差1 = value; }
        }

        /// <summary>
        /// 参考物质标准差2
        /// </summary>
        private decimal _m参考物质标准差2 = 0;
        public decimal m参考物质标准差2
        {
            get { return this._m参考物质标准差2; }
            set { this._m参考物质标准差2 = value; }
        }
        /// <summary>
        /// 参考物质来源
        /// </summary>
        private string _m参考物质来源;
        /// <summary>
        /// The source, lot and expiry strings have no initializer, so they stay null rather than
        /// empty until set.
        /// </summary>
        public string m参考物质来源
        {
            get { return this._m参考物质来源; }
            set { this._m参考物质来源 = value; }
        }

        /// <summary>
        /// 参考物质批号
        /// </summary>
        private string _m参考物质批号;
        public string m参考物质批号
        {
            get { return this._m参考物质批号; }
            set { this._m参考物质批号 = value; }
        }

        /// <summary>
        /// 参考物质有效期
        /// </summary>
        private string _m参考物质有效期;
        /// <summary>
        /// Expiry is kept as free text, not a date type, so no date format or range is enforced
        /// here.
        /// </summary>
        public string m参考物质有效期
        {
            get { return this._m参考物质有效期; }
            set { this._m参考物质有效期 = value; }
        }

        /// <summary>
        /// 每天重复次数
        /// </summary>
        private decimal _m每天重复次数 = 2;
        /// <summary>
        /// New records start with 2 repeats per day; the count is stored as decimal even though it
        /// counts runs.
        /// </summary>
        public decimal m每天重复次数
        {
            get { return this._m每天重复次数; }
            set { this._m每天重复次数 = value; }
        }

        /// <summary>
        /// 留存数据
        /// </summary>
        private string _Datas_A = "";
        /// <summary>
        /// Marked with a negative StringLength so FreeSql uses a large text column instead of a
        /// fixed-length one; the field starts as an empty string, not null.
        /// </summary>
        [Column(StringLength = -2)]
        public string Datas_A
        {
            get { return this._Datas_A; }
            set { this._Datas_A = value; }
        }

    }
}
