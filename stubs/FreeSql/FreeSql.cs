// Stand-in for the FreeSql ORM (not served by any registry here): only the members that the
// program calls. Rows are read with MySqlConnector, [Navigate] references are filled by their key,
// filters and projections run in process with the compiled expressions, and writes are
// parameterised INSERT/UPDATE/DELETE statements. Tables carry the class name, columns the
// property names.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using FreeSql.DataAnnotations;
using MySqlConnector;

namespace FreeSql.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public bool IsIdentity { get; set; }
        public bool IsPrimary { get; set; }
        public int StringLength { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class NavigateAttribute : Attribute
    {
        public NavigateAttribute(string bind) { Bind = bind; }
        public string Bind { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IndexAttribute : Attribute
    {
        public IndexAttribute(string name, string fields, bool isUnique = false) { Name = name; Fields = fields; IsUnique = isUnique; }
        public string Name { get; }
        public string Fields { get; }
        public bool IsUnique { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }
    }
}

namespace FreeSql
{
    public enum DataType { MySql }

    public class FreeSqlBuilder
    {
        string _connectionString;

        /// <summary>
        /// An empty connection string falls back to the program's configuration file
        /// (connectionStrings, name "talvania.xnyz").
        /// </summary>
        public FreeSqlBuilder UseConnectionString(DataType dataType, string connectionString)
        {
            _connectionString = string.IsNullOrEmpty(connectionString)
                ? ConfigurationManager.ConnectionStrings["talvania.xnyz"]?.ConnectionString
                : connectionString;
            return this;
        }

        public FreeSqlBuilder UseAutoSyncStructure(bool value) { return this; }

        public IFreeSql Build() { return new MySqlFreeSql(_connectionString); }
    }

    public interface IBaseRepository<T> where T : class
    {
        T InsertOrUpdate(T entity);
        int Delete(T entity);
        int Delete(Expression<Func<T, bool>> predicate);
    }

    public interface ISelect<T> where T : class
    {
        ISelect<T> Where(Expression<Func<T, bool>> predicate);
        ISelect<T> Include<TNavigate>(Expression<Func<T, TNavigate>> navigate) where TNavigate : class;
        ISelect<T> OrderByDescending<TMember>(Expression<Func<T, TMember>> column);
        T First();
        long Count();
        List<T> ToList();
        DataTable ToDataTable<TReturn>(Expression<Func<T, TReturn>> select);
    }

    public interface IUpdate<T> where T : class
    {
        IUpdate<T> SetSource(IEnumerable<T> source);
        IUpdate<T> Set<TMember>(Expression<Func<T, TMember>> column);
        int ExecuteAffrows();
    }

    /// <summary>How a class maps to its table: columns, key, identity and navigations.</summary>
    class TableInfo
    {
        static readonly Dictionary<Type, TableInfo> cache = new Dictionary<Type, TableInfo>();

        public string Name;
        public List<PropertyInfo> Columns = new List<PropertyInfo>();
        public PropertyInfo Key;
        public bool KeyIsIdentity;
        public List<PropertyInfo> Navigations = new List<PropertyInfo>();

        public static TableInfo Of(Type type)
        {
            lock (cache)
            {
                if (cache.TryGetValue(type, out var info)) return info;
                info = new TableInfo { Name = type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name };
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (!p.CanRead || !p.CanWrite) continue;
                    if (p.GetCustomAttribute<NavigateAttribute>() != null) { info.Navigations.Add(p); continue; }
                    if (!IsScalar(p.PropertyType)) continue;
                    info.Columns.Add(p);
                    var col = p.GetCustomAttribute<ColumnAttribute>();
                    if (col != null && (col.IsPrimary || col.IsIdentity) && info.Key == null)
                    {
                        info.Key = p;
                        info.KeyIsIdentity = col.IsIdentity;
                    }
                }
                if (info.Key == null)
                    info.Key = info.Columns.FirstOrDefault(c => string.Equals(c.Name, "id", StringComparison.OrdinalIgnoreCase));
                cache[type] = info;
                return info;
            }
        }

        static bool IsScalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        public object Read(IDataRecord record, Type type)
        {
            var entity = Activator.CreateInstance(type);
            for (int i = 0; i < record.FieldCount; i++)
            {
                var p = Columns.FirstOrDefault(c => c.Name == record.GetName(i));
                if (p == null || record.IsDBNull(i)) continue;
                p.SetValue(entity, ToClr(record.GetValue(i), p.PropertyType));
            }
            return entity;
        }

        static object ToClr(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt32(value));
            if (type == typeof(bool) && !(value is bool)) return Convert.ToInt64(value) != 0;
            return Convert.ChangeType(value, type);
        }

        public static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Enum) return Convert.ToInt32(value);
            return value;
        }
    }

    class MySqlFreeSql : IFreeSql
    {
        readonly string connectionString;

        public MySqlFreeSql(string connectionString) { this.connectionString = connectionString; }

        public ISelect<T> Select<T>() where T : class { return new Select<T>(this); }

        public IUpdate<T> Update<T>() where T : class { return new Update<T>(this); }

        public MySqlConnection Open()
        {
            var conn = new MySqlConnection(connectionString);
            conn.Open();
            return conn;
        }

        public List<object> ReadAll(Type type)
        {
            var info = TableInfo.Of(type);
            var rows = new List<object>();
            using (var conn = Open())
            using (var cmd = new MySqlCommand($"SELECT * FROM `{info.Name}`", conn))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read()) rows.Add(info.Read(reader, type));
            return rows;
        }

        public int Execute(string sql, IEnumerable<KeyValuePair<string, object>> parameters, bool readIdentity, out long identity)
        {
            using (var conn = Open())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, TableInfo.ToDb(p.Value));
                int n = cmd.ExecuteNonQuery();
                identity = readIdentity ? cmd.LastInsertedId : 0;
                return n;
            }
        }
    }

    class Select<T> : ISelect<T> where T : class
    {
        readonly MySqlFreeSql fsql;
        readonly List<Func<T, bool>> filters = new List<Func<T, bool>>();
        readonly List<PropertyInfo> includes = new List<PropertyInfo>();
        Func<List<T>, List<T>> order = list => list;

        public Select(MySqlFreeSql fsql) { this.fsql = fsql; }

        public ISelect<T> Where(Expression<Func<T, bool>> predicate) { filters.Add(predicate.Compile()); return this; }

        public ISelect<T> Include<TNavigate>(Expression<Func<T, TNavigate>> navigate) where TNavigate : class
        {
            includes.Add((PropertyInfo)((MemberExpression)navigate.Body).Member);
            return this;
        }

        public ISelect<T> OrderByDescending<TMember>(Expression<Func<T, TMember>> column)
        {
            var key = column.Compile();
            order = list => list.OrderByDescending(key).ToList();
            return this;
        }

        public List<T> ToList()
        {
            var rows = fsql.ReadAll(typeof(T)).Cast<T>().ToList();
            var info = TableInfo.Of(typeof(T));
            foreach (var nav in includes)
            {
                var bind = info.Columns.First(c => c.Name == nav.GetCustomAttribute<NavigateAttribute>().Bind);
                var target = TableInfo.Of(nav.PropertyType);
                var byKey = fsql.ReadAll(nav.PropertyType).ToDictionary(r => target.Key.GetValue(r));
                foreach (var row in rows)
                    if (byKey.TryGetValue(bind.GetValue(row), out var found)) nav.SetValue(row, found);
            }
            return order(rows.Where(r => filters.All(f => f(r))).ToList());
        }

        public T First() { return ToList().FirstOrDefault(); }

        public long Count() { return ToList().Count; }

        public DataTable ToDataTable<TReturn>(Expression<Func<T, TReturn>> select)
        {
            var project = select.Compile();
            var props = typeof(TReturn).GetProperties();
            var dt = new DataTable();
            foreach (var p in props)
            {
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                dt.Columns.Add(p.Name, type.IsEnum ? typeof(object) : type);
            }
            foreach (var row in ToList())
            {
                var item = project(row);
                dt.Rows.Add(props.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            }
            return dt;
        }
    }

    class Repository<T> : IBaseRepository<T> where T : class
    {
        readonly MySqlFreeSql fsql;
        readonly TableInfo info = TableInfo.Of(typeof(T));

        public Repository(MySqlFreeSql fsql) { this.fsql = fsql; }

        /// <summary>
        /// An identity key still at its default inserts a new row and takes the new id back;
        /// any other key inserts, or updates the row that already holds it.
        /// </summary>
        public T InsertOrUpdate(T entity)
        {
            var key = info.Key.GetValue(entity);
            bool isNew = info.KeyIsIdentity && Equals(key, Activator.CreateInstance(info.Key.PropertyType));
            var columns = info.Columns.Where(c => !(isNew && c == info.Key)).ToList();
            var sql = $"INSERT INTO `{info.Name}` ({string.Join(",", columns.Select(c => $"`{c.Name}`"))}) " +
                      $"VALUES ({string.Join(",", columns.Select((c, i) => "@p" + i))})";
            if (!isNew)
                sql += " ON DUPLICATE KEY UPDATE " + string.Join(",", columns.Select(c => $"`{c.Name}`=VALUES(`{c.Name}`)"));
            fsql.Execute(sql, columns.Select((c, i) => new KeyValuePair<string, object>("@p" + i, c.GetValue(entity))), isNew, out long identity);
            if (isNew) info.Key.SetValue(entity, Convert.ChangeType(identity, info.Key.PropertyType));
            return entity;
        }

        public int Delete(T entity)
        {
            return fsql.Execute($"DELETE FROM `{info.Name}` WHERE `{info.Key.Name}`=@id",
                new[] { new KeyValuePair<string, object>("@id", info.Key.GetValue(entity)) }, false, out _);
        }

        public int Delete(Expression<Func<T, bool>> predicate)
        {
            return new Select<T>(fsql).Where(predicate).ToList().Sum(Delete);
        }
    }

    class Update<T> : IUpdate<T> where T : class
    {
        readonly MySqlFreeSql fsql;
        readonly TableInfo info = TableInfo.Of(typeof(T));
        readonly List<PropertyInfo> columns = new List<PropertyInfo>();
        IEnumerable<T> source = Enumerable.Empty<T>();

        public Update(MySqlFreeSql fsql) { this.fsql = fsql; }

        public IUpdate<T> SetSource(IEnumerable<T> source) { this.source = source; return this; }

        public IUpdate<T> Set<TMember>(Expression<Func<T, TMember>> column)
        {
            columns.Add((PropertyInfo)((MemberExpression)column.Body).Member);
            return this;
        }

        public int ExecuteAffrows()
        {
            var sql = $"UPDATE `{info.Name}` SET {string.Join(",", columns.Select((c, i) => $"`{c.Name}`=@p{i}"))} WHERE `{info.Key.Name}`=@id";
            return source.Sum(entity => fsql.Execute(sql,
                columns.Select((c, i) => new KeyValuePair<string, object>("@p" + i, c.GetValue(entity)))
                    .Concat(new[] { new KeyValuePair<string, object>("@id", info.Key.GetValue(entity)) }), false, out _));
        }
    }
}

public static class FreeSqlDbContextExtensions
{
    public static FreeSql.IBaseRepository<T> GetRepository<T>(this IFreeSql fsql, Expression<Func<T, bool>> filter = null) where T : class
    {
        return new FreeSql.Repository<T>((FreeSql.MySqlFreeSql)fsql);
    }
}

public interface IFreeSql
{
    FreeSql.ISelect<T> Select<T>() where T : class;
    FreeSql.IUpdate<T> Update<T>() where T : class;
}
