// Stand-in for System.Data.OracleClient.OracleConnection (Oracle can't be had here).
// Hands on to a local PostgreSQL server through Npgsql: Server= names the database, Uid/Pwd the role;
// the host and port come from PGHOST and PGPORT (this machine when unset).
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace System.Data.OracleClient
{
    /// <summary>
    /// Opens a PostgreSQL connection through Npgsql, not an Oracle one. It reads only the database,
    /// user and password keywords of the connection string. Other keywords the real class acts on,
    /// such as Pooling or Integrated Security, are ignored here.
    /// </summary>
    public sealed class OracleConnection : IDisposable
    {
        internal NpgsqlConnection Npgsql;

        public OracleConnection() { }

        public OracleConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Npgsql == null ? ConnectionState.Closed : Npgsql.State; }
        }

        public void Open()
        {
            DbConnectionStringBuilder oracle = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            NpgsqlConnectionStringBuilder pg = new NpgsqlConnectionStringBuilder
            {
                Host = Environment.GetEnvironmentVariable("PGHOST") ?? "localhost",
                Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "5432"),
                Database = Value(oracle, "Server", "Data Source"),
                Username = Value(oracle, "Uid", "User Id"),
                Password = Value(oracle, "Pwd", "Password"),
            };
            Npgsql = new NpgsqlConnection(pg.ConnectionString);
            Npgsql.Open();
        }

        static string Value(DbConnectionStringBuilder builder, string key, string synonym)
        {
            object value;
            if (builder.TryGetValue(key, out value) || builder.TryGetValue(synonym, out value))
                return value.ToString();
            return null;
        }

        public OracleCommand CreateCommand()
        {
            return new OracleCommand { Connection = this };
        }

        public void Close()
        {
            if (Npgsql != null)
                Npgsql.Close();
        }

        public void Dispose()
        {
            if (Npgsql != null)
                Npgsql.Dispose();
        }
    }
}
