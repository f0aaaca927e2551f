// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which has no Linux build. The
// database file named by "Data Source" (or "DataSource") is an SQLite database, reached through
// Mono.Data.Sqlite over the system's libsqlite3. Statements run unchanged. Like SQL Server Compact,
// an INSERT converts each parameter to the type of its column (SQLite would store unconvertible
// text as it is): a value that does not convert, or text longer than an nvarchar(n) column,
// fails the statement. Only the members mabasync calls are here.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine
    {
        string file;

        public SqlCeEngine(string connectionString)
        {
            file = SqlCeConnection.DataSource(connectionString);
        }

        public void CreateDatabase()
        {
            if (File.Exists(file))
                throw new IOException("The database file already exists: " + file);
            SqliteConnection.CreateFile(file);
        }
    }

    public class SqlCeConnection
    {
        string file;
        internal SqliteConnection db;

        public SqlCeConnection(string connectionString)
        {
            file = DataSource(connectionString);
        }

        internal static string DataSource(string connectionString)
        {
            var cs = new DbConnectionStringBuilder { ConnectionString = connectionString };
            foreach (string key in cs.Keys)
                if (key.Replace(" ", "").Equals("datasource", StringComparison.OrdinalIgnoreCase))
                    return (string)cs[key];
            throw new ArgumentException("No Data Source in the connection string");
        }

        public void Open()
        {
            if (!File.Exists(file))
                throw new FileNotFoundException("The database file cannot be found", file);
            // The file is opened as an SQLite database, so a file made by SQL Server Compact
            // itself cannot be read here.
            db = new SqliteConnection("Data Source=" + file + ";Version=3");
            db.Open();
        }

        public void Close()
        {
            if (db != null)
                db.Dispose();
            db = null;
        }
    }

    public class SqlCeParameterCollection : List<KeyValuePair<string, object>>
    {
        /// <summary>
        /// Returns nothing and keeps only a name and a value, while the library's AddWithValue
        /// returns the SqlCeParameter it adds.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Add(new KeyValuePair<string, object>(parameterName, value));
        }
    }

    public class SqlCeCommand
    {
        public SqlCeConnection Connection { get; set; }
        public string CommandText { get; set; }
        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public int ExecuteNonQuery()
        {
            if (Connection == null || Connection.db == null)
                throw new InvalidOperationException("The connection is not open");
            // Values are converted to column types only in the INSERT INTO t VALUES (...) form,
            // for @names standing at a position; in any other statement, such as an UPDATE, they
            // go to SQLite unconverted, where SQL Server Compact would convert them for every
            // statement.
            var types = ColumnTypes();
            using (var cmd = new SqliteCommand(CommandText, Connection.db))
            {
                foreach (var p in Parameters)
                {
                    string type;
                    object value = types.TryGetValue(p.Key.TrimStart('@'), out type) ? Convert(p.Value, type, p.Key) : p.Value;
                    cmd.Parameters.AddWithValue(p.Key, value ?? DBNull.Value);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        // For "INSERT INTO t VALUES (@a, @b, ...)": the declared type of the column each
        // parameter fills, by position.
        Dictionary<string, string> ColumnTypes()
        {
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Match m = Regex.Match(CommandText ?? "", @"^\s*INSERT\s+INTO\s+(\w+)\s+VALUES\s*\((.*)\)\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success || Parameters.Count == 0)
                return types;
            var columns = new List<string>();
            using (var info = new SqliteCommand("PRAGMA table_info(" + m.Groups[1].Value + ")", Connection.db))
            using (var r = info.ExecuteReader())
                while (r.Read())
                    columns.Add(r.GetString(2));
            string[] values = m.Groups[2].Value.Split(',').Select(v => v.Trim()).ToArray();
            for (int i = 0; i < values.Length && i < columns.Count; i++)
                if (values[i].StartsWith("@"))
                    types[values[i].Substring(1)] = columns[i].ToLowerInvariant();
            return types;
        }

        static object Convert(object value, string type, string name)
        {
            string s = value as string;
            if (s == null)
                return value;
            try
            {
                Match len = Regex.Match(type, @"char\s*\((\d+)\)");
                if (len.Success && s.Length > int.Parse(len.Groups[1].Value))
                    throw new OverflowException("The data would be truncated");
                if (type.Contains("char") || type.Contains("text"))
                    return s;
                if (s == "")
                    return DBNull.Value;
                if (type.StartsWith("bigint"))
                    return long.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture);
                if (type.StartsWith("int") || type.StartsWith("smallint"))
                    return int.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture);
                if (type.StartsWith("float") || type.StartsWith("real"))
                    return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                if (type.StartsWith("numeric") || type.StartsWith("decimal"))
                    return decimal.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture);
                return s;
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                throw new InvalidCastException("Data conversion failed for " + name + " = '" + s + "' (" + type + "): " + e.Message, e);
            }
        }
    }
}
