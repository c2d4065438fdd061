// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which these machines lack and
// which Mono's own System.Data.OleDb does not implement. Compiled into VelroLia, these types take
// the place of System.Data's (warning CS0436). They hand on to SQLite through Mono.Data.Sqlite and
// open the file that "Data Source" names; the Jet SQL the program sends is rewritten for SQLite:
// "select top N" becomes "limit N" and #date# literals become 'yyyy-MM-dd HH:mm:ss' text.
// Only the members the program calls are here.
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            Inner = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class OleDbCommand
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = ToSqlite(value); }
        }

        public OleDbConnection Connection
        {
            set { Inner.Connection = value.Inner; }
        }

        public OleDbTransaction Transaction
        {
            set { Inner.Transaction = value.Inner; }
        }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Inner.ExecuteReader(behavior));
        }

        // Jet's "select top N ..." and #...# date literals, in SQLite's words.
        private static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"#(\d[^#']*)#", m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'");
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                sql = "select " + sql.Substring(top.Length).TrimEnd(' ', ';') + " limit " + top.Groups[1].Value;
            }
            return sql;
        }
    }

    public sealed class OleDbDataReader
    {
        internal readonly SqliteDataReader Inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            Inner = inner;
        }
    }

    public sealed class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter Inner = new SqliteDataAdapter();

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, connection);
        }

        public OleDbCommand SelectCommand
        {
            set { Inner.SelectCommand = value.Inner; }
        }

        public int Fill(DataSet dataSet)
        {
            return Inner.Fill(dataSet);
        }

        public int Update(DataSet dataSet)
        {
            return Inner.Update(dataSet);
        }
    }

    public sealed class OleDbCommandBuilder
    {
        internal readonly SqliteCommandBuilder Inner;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            Inner = new SqliteCommandBuilder(adapter.Inner);
        }
    }
}
