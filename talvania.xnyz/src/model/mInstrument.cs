/*
 * Defines one row of the instrument table: the owning user, the name, code and principal, the last
 * save time, and a delete flag. The flag marks a row as deleted while the row stays in the table.
 */
using System;

namespace talvania.xnyz.model
{
    /// <summary>
    /// 仪器表
    /// </summary>
    public class mInstrument
    {
        private int _id;
        /// <summary>
        /// FreeSql marks this column as identity, so the database assigns the key when a row is
        /// inserted.
        /// </summary>
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int Id { get => _id; set => _id = value; }

        private int _userid;
        public int userid { get => _userid; set => _userid = value; }

        private string _instrument_name;
        public string Instrument_name { get => _instrument_name; set => _instrument_name = value; }

        private string _instrument_code;
        public string Instrument_code { get => _instrument_code; set => _instrument_code = value; }

        private string _instrument_principal;
        public string Instrument_principal { get => _instrument_principal; set => _instrument_principal = value; }

        private DateTime _uptime;
        public DateTime uptime { get => _uptime; set => _uptime = value; }

        /// <summary>
        /// True means soft-deleted; the count and list queries filter these rows out.
        /// </summary>
        private bool _isdel;
        public bool isdel { get => _isdel; set => _isdel = value; }
    }
}
