// Stand-in for the maker's talvania.lib (not available): checks for empty values, e-mail
// addresses, phone numbers and numbers.
using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;

namespace talvania.lib.winformcls
{
    public static class externhelper
    {
        /// <summary>Null, DBNull, blank text and empty collections count as empty.</summary>
        public static bool _isNullOrEmpty(this object value)
        {
            if (value == null || value is DBNull) return true;
            if (value is string s) return s.Trim().Length == 0;
            if (value is ICollection c) return c.Count == 0;
            return false;
        }

        public static bool IsNullOrEmpty(this object value) { return _isNullOrEmpty(value); }

        public static bool _isEmail(this string value)
        {
            return value != null && Regex.IsMatch(value.Trim(), @"^[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,}$");
        }

        /// <summary>A mainland mobile number: eleven digits starting with 1.</summary>
        public static bool _isPhoneNumber(this string value)
        {
            return value != null && Regex.IsMatch(value.Trim(), @"^1\d{10}$");
        }

        public static bool _isNum(this string value)
        {
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
        }
    }
}
