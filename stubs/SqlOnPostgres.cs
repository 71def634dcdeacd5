// Stand-in for SQL Server, which cannot be had here: an ADO.NET provider that hands every command on
// to PostgreSQL through Npgsql. It rewrites only the T-SQL that LINQ to SQL writes for this program:
// [name] quoting, SELECT TOP (n), an insert batched with its follow-up SELECT, and SCOPE_IDENTITY().
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlOnPostgres
{
    /// <summary>
    /// Only CreateConnection is overridden, so CreateCommand, CreateParameter and the other factory
    /// methods keep DbProviderFactory's defaults and give null, unlike SqlClientFactory, which
    /// returns SqlClient objects.
    /// </summary>
    public sealed class SqlOnPostgresFactory : DbProviderFactory
    {
        public static readonly SqlOnPostgresFactory Instance = new SqlOnPostgresFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlOnPostgresConnection();
        }
    }

    public sealed class SqlOnPostgresConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlOnPostgresTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlOnPostgresCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlOnPostgresTransaction : DbTransaction
    {
        private readonly SqlOnPostgresConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal SqlOnPostgresTransaction(SqlOnPostgresConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class SqlOnPostgresCommand : DbCommand
    {
        private static readonly Regex Quoted = new Regex(@"\[([^\]]*)\]");
        private static readonly Regex Top = new Regex(@"^SELECT TOP \(([^)]+)\) ");
        private static readonly Regex BatchedSelect = new Regex(@"\)\s*\r?\n\s*\r?\nSELECT ");
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private SqlOnPostgresConnection connection;
        private SqlOnPostgresTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlOnPostgresConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlOnPostgresTransaction)value; }
        }

        public override void Cancel() { inner.Cancel(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        /// <summary>
        /// This does nothing, whereas SqlClient's Prepare creates a prepared version of the command
        /// on the server.
        /// </summary>
        public override void Prepare() { }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Ready().ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery() { return Ready().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Ready().ExecuteScalar(); }

        private NpgsqlCommand Ready()
        {
            inner.Connection = connection == null ? null : connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandText = Rewrite(CommandText);
            foreach (NpgsqlParameter parameter in inner.Parameters)
            {
                if (parameter.Value is TimeSpan) parameter.NpgsqlDbType = NpgsqlDbType.Time;
            }
            return inner;
        }

        /// <summary>Turns the T-SQL that LINQ to SQL writes into PostgreSQL's dialect.</summary>
        public static string Rewrite(string sql)
        {
            sql = Quoted.Replace(sql, "\"$1\"");
            sql = sql.Replace("CONVERT(BigInt,SCOPE_IDENTITY())", "CAST(lastval() AS BigInt)");
            sql = BatchedSelect.Replace(sql, ");\nSELECT ");
            Match top = Top.Match(sql);
            // A TOP is moved only when it opens the text: "SELECT TOP (1) x FROM t" becomes
            // "SELECT x FROM t LIMIT 1", while SQL Server also accepts TOP inside subqueries.
            return top.Success ? "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value : sql;
        }
    }
}
