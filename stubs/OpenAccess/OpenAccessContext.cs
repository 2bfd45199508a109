// Stand-in for Telerik OpenAccess ORM: OpenAccessContext over PostgreSQL (Npgsql). The named connection
// string comes from the program's config. Mapping is by name: the class name is the table, a public
// read/write property is the column of the same name; the key is the table's primary key. Queries load
// the rows of the tables they name (one instance per row per context) and run as LINQ over them.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Npgsql;

namespace Telerik.OpenAccess.Metadata
{
    public abstract class MetadataSource { }

    // Nothing reads the mapping file: the stand-in maps by name.
    public class XmlMetadataSource : MetadataSource
    {
        public static XmlMetadataSource FromAssemblyResource(string resourceName) { return new XmlMetadataSource(); }
    }
}

namespace Telerik.OpenAccess
{
    public class BackendConfiguration
    {
        public string Backend { get; set; }
    }

    public class OpenAccessContext : IDisposable
    {
        readonly string connectionString;
        readonly Dictionary<string, object> identityMap = new Dictionary<string, object>();
        readonly Dictionary<object, object[]> loaded = new Dictionary<object, object[]>(RefEq.Instance);
        readonly List<object> added = new List<object>(), deleted = new List<object>();

        /// <summary>
        /// Both backendConfiguration and metadataSource are ignored here, whereas OpenAccess takes
        /// the database backend and the mapping from them.
        /// </summary>
        public OpenAccessContext(string connectionStringName, BackendConfiguration backendConfiguration, Metadata.MetadataSource metadataSource)
        {
            var entry = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (entry != null) connectionString = entry.ConnectionString;
            else if (connectionStringName != null && connectionStringName.Contains("=")) connectionString = connectionStringName;
            else throw new ConfigurationErrorsException("No connection string named '" + connectionStringName + "' in the application configuration.");
        }

        public IQueryable<T> GetAll<T>() { return new ContextQuery<T>(this); }

        public void Add(object entity)
        {
            if (entity is IEnumerable && !(entity is string)) { foreach (var e in (IEnumerable)entity) Add(e); return; }
            if (loaded.ContainsKey(entity)) deleted.Remove(entity);
            else if (!added.Contains(entity, RefEq.Instance)) added.Add(entity);
        }

        public void Delete(object entity)
        {
            if (entity is IEnumerable && !(entity is string)) { foreach (var e in ((IEnumerable)entity).Cast<object>().ToList()) Delete(e); return; }
            int i = added.FindIndex(a => ReferenceEquals(a, entity));
            if (i >= 0) added.RemoveAt(i);
            else if (!loaded.ContainsKey(entity)) throw new InvalidOperationException("The object is not managed by this context.");
            else if (!deleted.Contains(entity, RefEq.Instance)) deleted.Add(entity);
        }

        public void SaveChanges()
        {
            var updates = new List<KeyValuePair<object, object[]>>();
            var inserts = new List<KeyValuePair<object, object[]>>();
            using (var con = Open())
            using (var tx = con.BeginTransaction())
            {
                foreach (var o in deleted)
                {
                    var m = TableMeta.Of(o.GetType(), con);
                    var args = new List<object>();
                    Exec(con, tx, "DELETE FROM " + Q(m.Table) + m.Where(loaded[o], args), args);
                }
                foreach (var kv in loaded.Where(kv => !deleted.Contains(kv.Key, RefEq.Instance)).ToList())
                {
                    var m = TableMeta.Of(kv.Key.GetType(), con);
                    var cur = m.Values(kv.Key);
                    var args = new List<object>();
                    var set = string.Join(", ", Enumerable.Range(0, cur.Length).Where(i => !Same(cur[i], kv.Value[i]))
                        .Select(i => { args.Add(cur[i]); return Q(m.Columns[i]) + " = @p" + (args.Count - 1); }));
                    if (set.Length == 0) continue;
                    Exec(con, tx, "UPDATE " + Q(m.Table) + " SET " + set + m.Where(kv.Value, args), args);
                    updates.Add(new KeyValuePair<object, object[]>(kv.Key, cur));
                }
                foreach (var o in added)
                {
                    var m = TableMeta.Of(o.GetType(), con);
                    var cur = m.Values(o);
                    var cols = Enumerable.Range(0, cur.Length).ToList();
                    var names = new List<string>();
                    var values = new List<string>();
                    string ret = "";
                    // An integer key left at 0 is given the next free number, as the library's key generator would.
                    if (m.Key.Length == 1 && IsInteger(m.Props[m.Key[0]].PropertyType) && Convert.ToDecimal(cur[m.Key[0]] ?? 0m) == 0)
                    {
                        string k = Q(m.Columns[m.Key[0]]);
                        cols.Remove(m.Key[0]);
                        names.Add(k);
                        values.Add("(SELECT COALESCE(MAX(" + k + "), 0) + 1 FROM " + Q(m.Table) + ")");
                        ret = " RETURNING " + k;
                    }
                    names.AddRange(cols.Select(i => Q(m.Columns[i])));
                    values.AddRange(cols.Select((i, n) => "@p" + n));
                    string sql = "INSERT INTO " + Q(m.Table) + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")" + ret;
                    var key = Exec(con, tx, sql, cols.Select(i => cur[i]).ToList());
                    if (ret.Length > 0) { m.Props[m.Key[0]].SetValue(o, TableMeta.ToType(key, m.Props[m.Key[0]].PropertyType)); cur = m.Values(o); }
                    inserts.Add(new KeyValuePair<object, object[]>(o, cur));
                }
                tx.Commit();
            }
            foreach (var o in deleted) { identityMap.Remove(KeyOf(o, loaded[o])); loaded.Remove(o); }
            foreach (var kv in updates) { identityMap.Remove(KeyOf(kv.Key, loaded[kv.Key])); Track(kv.Key, kv.Value); }
            foreach (var kv in inserts) Track(kv.Key, kv.Value);
            deleted.Clear();
            added.Clear();
        }

        public void Dispose()
        {
            // Every call here opens and closes its own connection, so Dispose has no connection to
            // release and only drops the tracked objects and pending changes. In OpenAccess,
            // Dispose also releases the context's database resources.
            identityMap.Clear(); loaded.Clear(); added.Clear(); deleted.Clear();
        }

        // Reads all rows of T's table; a row already held by this context keeps its instance, which takes the
        // row's values unless it has unsaved changes.
        internal List<T> Load<T>()
        {
            var list = new List<T>();
            using (var con = Open())
            {
                var m = TableMeta.Of(typeof(T), con);
                using (var cmd = new NpgsqlCommand("SELECT " + string.Join(", ", m.Columns.Select(Q)) + " FROM " + Q(m.Table), con))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var vals = m.Props.Select((p, i) => TableMeta.ToType(r.GetValue(i), p.PropertyType)).ToArray();
                        object o;
                        if (identityMap.TryGetValue(KeyOf(typeof(T), m, vals), out o))
                        {
                            if (!deleted.Contains(o, RefEq.Instance) && m.Values(o).SequenceEqual(loaded[o], SameComparer.Instance)) { m.Set(o, vals); loaded[o] = vals; }
                        }
                        else { o = Activator.CreateInstance(typeof(T)); m.Set(o, vals); Track(o, vals); }
                        list.Add((T)o);
                    }
            }
            return list;
        }

        void Track(object o, object[] vals) { loaded[o] = vals; identityMap[KeyOf(o, vals)] = o; }

        string KeyOf(object o, object[] vals) { return KeyOf(o.GetType(), TableMeta.Of(o.GetType(), null), vals); }

        static string KeyOf(Type t, TableMeta m, object[] vals)
        {
            return t.FullName + "|" + string.Join("\u0001", m.Key.Select(i => Convert.ToString(vals[i], System.Globalization.CultureInfo.InvariantCulture)));
        }

        NpgsqlConnection Open() { var c = new NpgsqlConnection(connectionString); c.Open(); return c; }

        static object Exec(NpgsqlConnection con, NpgsqlTransaction tx, string sql, List<object> args)
        {
            using (var cmd = new NpgsqlCommand(sql, con, tx))
            {
                // An empty string or char is written as NULL, as the original Oracle database stores it.
                for (int i = 0; args != null && i < args.Count; i++)
                    cmd.Parameters.AddWithValue("p" + i, args[i] is char c ? (c == '\0' ? (object)DBNull.Value : c.ToString()) : args[i] as string == "" ? DBNull.Value : args[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        internal static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        static bool IsInteger(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(long) || t == typeof(int) || t == typeof(short) || t == typeof(decimal);
        }

        static bool Same(object a, object b) { return SameComparer.Instance.Equals(a, b); }

        class SameComparer : IEqualityComparer<object>
        {
            public static readonly SameComparer Instance = new SameComparer();
            public new bool Equals(object a, object b)
            {
                if (a is byte[] && b is byte[]) return ((byte[])a).SequenceEqual((byte[])b);
                return object.Equals(a, b);
            }
            public int GetHashCode(object o) { return 0; }
        }

        class RefEq : IEqualityComparer<object>
        {
            public static readonly RefEq Instance = new RefEq();
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }

        // Table of one entity class: the columns that have a public read/write property of the same name.
        class TableMeta
        {
            static readonly ConcurrentDictionary<Type, TableMeta> cache = new ConcurrentDictionary<Type, TableMeta>();
            public string Table;
            public string[] Columns;
            public PropertyInfo[] Props;
            public int[] Key;

            public static TableMeta Of(Type t, NpgsqlConnection con)
            {
                TableMeta m;
                if (cache.TryGetValue(t, out m)) return m;
                m = new TableMeta { Table = t.Name };
                var cols = new List<string>();
                var key = new List<string>();
                using (var cmd = new NpgsqlCommand("SELECT a.attname, EXISTS (SELECT 1 FROM pg_index i WHERE i.indrelid = c.oid AND i.indisprimary AND a.attnum = ANY (i.indkey)) " +
                    "FROM pg_class c JOIN pg_attribute a ON a.attrelid = c.oid WHERE c.oid = to_regclass(@t) AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum", con))
                {
                    cmd.Parameters.AddWithValue("t", Q(m.Table));
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var p = t.GetProperty(r.GetString(0), BindingFlags.Public | BindingFlags.Instance);
                            if (p == null || !p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                            cols.Add(p.Name);
                            if (r.GetBoolean(1)) key.Add(p.Name);
                        }
                }
                if (cols.Count == 0) throw new InvalidOperationException("No table \"" + m.Table + "\" with columns for " + t.FullName + " in the database.");
                m.Columns = cols.ToArray();
                m.Props = cols.Select(c => t.GetProperty(c, BindingFlags.Public | BindingFlags.Instance)).ToArray();
                m.Key = (key.Count > 0 ? key : cols).Select(k => cols.IndexOf(k)).ToArray();
                return cache.GetOrAdd(t, m);
            }

            public object[] Values(object o) { return Props.Select(p => p.GetValue(o, null)).ToArray(); }

            public void Set(object o, object[] vals) { for (int i = 0; i < Props.Length; i++) Props[i].SetValue(o, vals[i], null); }

            public string Where(object[] vals, List<object> args)
            {
                return " WHERE " + string.Join(" AND ", Key.Select(i => { args.Add(vals[i]); return Q(Columns[i]) + " = @p" + (args.Count - 1); }));
            }

            public static object ToType(object v, Type t)
            {
                var u = Nullable.GetUnderlyingType(t) ?? t;
                if (v == null || v is DBNull) return u.IsValueType && u == t ? Activator.CreateInstance(t) : null;
                if (u.IsInstanceOfType(v)) return v;
                if (u == typeof(char)) { var s = v.ToString(); return s.Length > 0 ? s[0] : '\0'; }
                return Convert.ChangeType(v, u, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
