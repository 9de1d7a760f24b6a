// Stand-in for the maker's talvania.lib (not available): conversions that give 0 for what does
// not convert, and rounding to N digits (half away from zero).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace talvania.lib.winformcls
{
    public static class converthelper
    {
        /// <summary>A negative digit count leaves the value unrounded.</summary>
        public static double _toDouble(this object value, int digits = -1)
        {
            double d;
            try { d = Convert.ToDouble(value is string s ? s.Trim() : value, CultureInfo.InvariantCulture); }
            catch { d = 0; }
            if (double.IsNaN(d) || double.IsInfinity(d) || digits < 0) return d;
            return Math.Round(d, Math.Min(digits, 15), MidpointRounding.AwayFromZero);
        }

        public static decimal _toDecimal(this object value, int digits = -1)
        {
            decimal d;
            try { d = Convert.ToDecimal(value is string s ? s.Trim() : value, CultureInfo.InvariantCulture); }
            catch { d = 0; }
            return digits < 0 ? d : Math.Round(d, Math.Min(digits, 28), MidpointRounding.AwayFromZero);
        }

        public static int _toInt(this object value)
        {
            try { return Convert.ToInt32(Math.Round(Convert.ToDouble(value is string s ? s.Trim() : value, CultureInfo.InvariantCulture))); }
            catch { return 0; }
        }

        /// <summary>One column for each public property of T, one row for each item.</summary>
        public static DataTable _toDataTable<T>(List<T> list)
        {
            var dt = new DataTable(typeof(T).Name);
            var props = typeof(T).GetProperties();
            foreach (var p in props)
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            if (list != null)
                foreach (var item in list)
                {
                    var row = dt.NewRow();
                    foreach (var p in props) row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                    dt.Rows.Add(row);
                }
            return dt;
        }
    }
}
