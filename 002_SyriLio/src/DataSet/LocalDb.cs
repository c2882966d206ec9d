/*
 * Wraps one SQLite file beside the executable and gives every local table a shared adapter and
 * table base. Open creates the file on first use by running the shipped SQL script. Command binds
 * positional arguments as @p0, @p1 and so on, while Execute and Fill each open and close their own
 * connection. LocalTableAdapter builds SQL from a subclass's TableName and KeyColumn and writes
 * Added, Modified and Deleted rows in one transaction. LocalDataTable makes every column a string,
 * so the strings Fill writes always fit.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace SyriLio.DataSet
{
    /// <summary>
    /// 本地数据库（SQLite，文件 SyriLio.db 位于程序目录）。
    /// 文件不存在时执行随程序发布的 SyriLio.db.sql 建表并写入默认配置。
    /// </summary>
    public static class LocalDb
    {
        /// <summary>
        /// Serialises Open, so two threads cannot both see the file missing and both run the
        /// creation script.
        /// </summary>
        private static readonly object sync = new object();

        public static string Directory
        {
            // The executable's folder holds both the database and its creation script.
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        public static string DbPath
        {
            get { return Path.Combine(Directory, "SyriLio.db"); }
        }

        public static SqliteConnection Open()
        {
            lock (sync)
            {
                // Must be checked before conn.Open, because opening a missing SQLite file creates
                // it empty.
                bool create = !File.Exists(DbPath);
                SqliteConnection conn = new SqliteConnection("Data Source=" + DbPath + ";Version=3;");
                conn.Open();
                if (create)
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        // The whole script runs as a single command, so it must contain every
                        // table definition and default row.
                        cmd.CommandText = File.ReadAllText(Path.Combine(Directory, "SyriLio.db.sql"));
                        cmd.ExecuteNonQuery();
                    }
                }
                // The caller owns the returned connection and must dispose it.
                return conn;
            }
        }

        public static SqliteCommand Command(SqliteConnection conn, string sql, params object[] args)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                // Argument i becomes @p{i}, and null becomes DBNull so it is stored as SQL NULL;
                // for example, args ("a", null) bind @p0 = "a" and @p1 = NULL.
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// Returns the number of rows affected.
        /// </summary>
        public static int Execute(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Result columns are matched to table columns by name; columns the table lacks and NULL
        /// values are skipped, and other values are stored as strings, so an integer 5 becomes "5".
        /// </summary>
        public static T Fill<T>(string sql, params object[] args) where T : DataTable, new()
        {
            T table = new T();
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            using (IDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = reader.GetName(i);
                        if (table.Columns.Contains(name) && !reader.IsDBNull(i))
                        {
                            row[name] = Convert.ToString(reader.GetValue(i));
                        }
                    }
                    // Rows.Add enforces the table's primary key, so two result rows with the same
                    // key throw.
                    table.Rows.Add(row);
                }
            }
            // Marks every loaded row Unchanged, so passing the table straight back to Update
            // writes nothing.
            table.AcceptChanges();
            return table;
        }
    }

    /// <summary>
    /// 各表数据适配器的公共实现：整表读取、清空、按行状态写回。
    /// </summary>
    public abstract class LocalTableAdapter<T> : global::System.ComponentModel.Component where T : DataTable, new()
    {
        private bool clearBeforeFill = true;

        public bool ClearBeforeFill
        {
            get { return clearBeforeFill; }
            set { clearBeforeFill = value; }
        }

        protected abstract string TableName { get; }

        /// <summary>主键列</summary>
        protected abstract string KeyColumn { get; }

        public T GetAll()
        {
            return LocalDb.Fill<T>("SELECT * FROM " + TableName);
        }

        /// <summary>
        /// Removes every row of the table and returns how many were deleted.
        /// </summary>
        public int DeleteData()
        {
            return LocalDb.Execute("DELETE FROM " + TableName);
        }

        /// <summary>
        /// A null table returns 0. The rows are copied to an array first because AcceptChanges at
        /// the end removes deleted rows from the table's collection.
        /// </summary>
        public int Update(T dataTable)
        {
            if (dataTable == null)
            {
                return 0;
            }
            DataRow[] rows = new DataRow[dataTable.Rows.Count];
            dataTable.Rows.CopyTo(rows, 0);
            return Update(rows);
        }

        public int Update(DataRow[] dataRows)
        {
            int count = 0;
            using (var conn = LocalDb.Open())
            using (var tran = conn.BeginTransaction())
            {
                foreach (DataRow row in dataRows)
                {
                    DataColumnCollection cols = row.Table.Columns;
                    string sql;
                    var args = new System.Collections.Generic.List<object>();
                    if (row.RowState == DataRowState.Added)
                    {
                        string names = "", values = "";
                        foreach (DataColumn col in cols)
                        {
                            names += (names.Length > 0 ? ", " : "") + col.ColumnName;
                            // The parameter name is taken from args.Count before the value is
                            // added, keeping names and values aligned: columns a, b, c give "@p0,
                            // @p1, @p2".
                            values += (values.Length > 0 ? ", " : "") + "@p" + args.Count;
                            args.Add(row[col]);
                        }
                        sql = "INSERT INTO " + TableName + " (" + names + ") VALUES (" + values + ")";
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        string sets = "";
                        foreach (DataColumn col in cols)
                        {
                            sets += (sets.Length > 0 ? ", " : "") + col.ColumnName + " = @p" + args.Count;
                            args.Add(row[col]);
                        }
                        // The key parameter follows all SET parameters: for columns name and value
                        // this builds SET name = @p0, value = @p1 WHERE name = @p2. The original
                        // key is bound, so a row whose key was edited is still found.
                        sql = "UPDATE " + TableName + " SET " + sets + " WHERE " + KeyColumn + " = @p" + args.Count;
                        args.Add(row[KeyColumn, DataRowVersion.Original]);
                    }
                    else if (row.RowState == DataRowState.Deleted)
                    {
                        sql = "DELETE FROM " + TableName + " WHERE " + KeyColumn + " = @p0";
                        // A deleted row's values can only be read through the Original version.
                        args.Add(row[KeyColumn, DataRowVersion.Original]);
                    }
                    else
                    {
                        // Unchanged and Detached rows are skipped and not counted.
                        continue;
                    }
                    using (var cmd = LocalDb.Command(conn, sql, args.ToArray()))
                    {
                        cmd.Transaction = tran;
                        count += cmd.ExecuteNonQuery();
                    }
                }
                // Commits only after every statement succeeds; an exception leaves the transaction
                // uncommitted, so disposing it rolls back and the rows keep their states.
                tran.Commit();
            }
            // Runs only after commit: deleted rows leave the table and the others become
            // Unchanged.
            foreach (DataRow row in dataRows)
            {
                row.AcceptChanges();
            }
            return count;
        }
    }

    /// <summary>
    /// 类型化数据表的公共实现：所有列均为字符串。
    /// </summary>
    public abstract class LocalDataTable : global::System.Data.DataTable
    {
        /// <summary>
        /// Every listed column is typed string, and the key column becomes the PrimaryKey, which
        /// enables Rows.Find and duplicate-key checks.
        /// </summary>
        protected LocalDataTable(string tableName, string key, params string[] columns)
        {
            TableName = tableName;
            foreach (string column in columns)
            {
                Columns.Add(column, typeof(string));
            }
            PrimaryKey = new[] { Columns[key] };
        }
    }
}
