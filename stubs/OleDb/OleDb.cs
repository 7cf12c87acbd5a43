// Stand-in for System.Data.OleDb with the Jet engine, outside code that can't be had here (Mono
// throws "OleDb is not implemented."). It holds only the types and members that DataDb calls and
// hands the work on to SQLite through Mono.Data.Sqlite. It is compiled into the part that holds
// DataDb, where its types take precedence over System.Data's of the same names.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : Exception
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public class OleDbConnection : IDisposable
    {
        private readonly string m_strFile;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
            // Data Source names the database file; a backslash, single or doubled, separates the
            // path as Jet reads it. The Provider entry is not checked.
            Match m = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            m_strFile = Regex.Replace(m.Groups[1].Value, @"\\+", "/");
        }

        public string ConnectionString { get; private set; }

        internal SqliteConnection Engine { get; private set; }

        public void Open()
        {
            if (Engine != null) throw new InvalidOperationException("The connection is already open.");
            // As with Jet, a missing database file is an error: no new database is made.
            if (!File.Exists(m_strFile)) throw new OleDbException("Could not find file '" + m_strFile + "'.", null);
            SqliteConnection engine = new SqliteConnection("Data Source=" + m_strFile);
            Run(engine.Open);
            Engine = engine;
        }

        public void Close()
        {
            if (Engine == null) return;
            Engine.Dispose();
            Engine = null;
        }

        public void Dispose() { Close(); }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand { Connection = this };
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(this, Run(() => Engine.BeginTransaction()));
        }

        /// <summary>Runs the engine's work; its errors surface as OleDbException, as the provider's do.</summary>
        internal static T Run<T>(Func<T> work)
        {
            try
            {
                return work();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        internal static void Run(Action work)
        {
            Run(() => { work(); return 0; });
        }
    }

    public class OleDbTransaction
    {
        private readonly SqliteTransaction m_Engine;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction engine)
        {
            Connection = connection;
            m_Engine = engine;
        }

        /// <summary>Null once the transaction has committed or rolled back.</summary>
        public OleDbConnection Connection { get; private set; }

        internal SqliteTransaction Engine { get { return m_Engine; } }

        public void Commit()
        {
            OleDbConnection.Run(m_Engine.Commit);
            Connection = null;
        }

        public void Rollback()
        {
            OleDbConnection.Run(m_Engine.Rollback);
            Connection = null;
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public string CommandText { get; set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Engine))
            {
                if (Transaction != null) cmd.Transaction = Transaction.Engine;
                return OleDbConnection.Run(() => cmd.ExecuteNonQuery());
            }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string m_strSql;
        private readonly OleDbConnection m_Connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            m_strSql = selectCommandText;
            m_Connection = selectConnection;
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(m_strSql, m_Connection.Engine))
            {
                return OleDbConnection.Run(() => adapter.Fill(dataSet));
            }
        }
    }
}
