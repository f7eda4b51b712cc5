// Stand-in for System.Data.OleDb, which Mono does not implement ("OleDb is not implemented").
// The Access database calls the program makes are handed on to SQLite through Mono.Data.Sqlite:
// the Data Source of the Jet connection string names the SQLite file, '?' parameters bind by
// position, and Access's Rnd(x) and timer() exist so that ORDER BY Rnd(ID-timer()) shuffles.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(RndFunction));
            SqliteFunction.RegisterFunction(typeof(TimerFunction));
        }

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Sqlite = new SqliteConnection("Data Source=" + builder["Data Source"] + ";Version=3");
        }

        public ConnectionState State { get { return Sqlite.State; } }
        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Sqlite;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            Sqlite = new SqliteCommand(sql, connection.Sqlite);
            Parameters = new OleDbParameterCollection(Sqlite);
        }

        public OleDbParameterCollection Parameters { get; private set; }
        public int ExecuteNonQuery() { return Sqlite.ExecuteNonQuery(); }
        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbParameterCollection
    {
        readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// OleDb binds by position; an unnamed SqliteParameter is bound to the next '?'.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            adapter = new SqliteDataAdapter(new SqliteCommand(sql, connection.Sqlite));
        }

        public int Fill(DataSet dataSet) { return adapter.Fill(dataSet); }
        public int Fill(DataSet dataSet, string srcTable) { return adapter.Fill(dataSet, srcTable); }
        public void Dispose() { adapter.Dispose(); }
    }

    /// <summary>Access's Rnd(x): a random number in [0, 1).</summary>
    [SqliteFunction(Name = "Rnd", Arguments = 1, FuncType = FunctionType.Scalar)]
    class RndFunction : SqliteFunction
    {
        static readonly Random random = new Random();
        public override object Invoke(object[] args) { return random.NextDouble(); }
    }

    /// <summary>Access's timer(): the seconds since midnight.</summary>
    [SqliteFunction(Name = "timer", Arguments = 0, FuncType = FunctionType.Scalar)]
    class TimerFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return DateTime.Now.TimeOfDay.TotalSeconds; }
    }
}
