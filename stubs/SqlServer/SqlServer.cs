// Stand-in for SQL Server: LINQ to SQL's T-SQL, rewritten, on Npgsql's connection, command and transaction.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
    public class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerConnection();
        }
    }

    public class SqlServerConnection : DbConnection
    {
        internal readonly NpgsqlConnection inner = new NpgsqlConnection();

        public override string ConnectionString { get { return inner.ConnectionString; } set { inner.ConnectionString = value; } }
        public override string Database { get { return inner.Database; } }
        public override string DataSource { get { return inner.DataSource; } }
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner.State; } }
        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        public override void Open() { inner.Open(); }
        public override void Close() { inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlServerTransaction(this, inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerCommand { Connection = this };
        }
    }

    public class SqlServerTransaction : DbTransaction
    {
        private readonly SqlServerConnection connection;
        internal readonly NpgsqlTransaction inner;

        public SqlServerTransaction(SqlServerConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return inner.IsolationLevel; } }
        public override void Commit() { inner.Commit(); }
        public override void Rollback() { inner.Rollback(); }
    }

    public class SqlServerCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private SqlServerConnection connection;
        private SqlServerTransaction transaction;

        public override string CommandText
        {
            get { return inner.CommandText; }
            set
            {
                // Unlike SqlCommand, which sends its text unchanged, this setter rewrites it.
                // Every square bracket becomes a double quote, so bracketed T-SQL names become
                // PostgreSQL quoted identifiers. The SCOPE_IDENTITY select becomes a lastval()
                // select, preceded by a semicolon.
                inner.CommandText = value.Replace("SELECT CONVERT(Int,SCOPE_IDENTITY())", "; SELECT CAST(lastval() AS int)")
                    .Replace('[', '"').Replace(']', '"');
            }
        }

        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlServerConnection)value; inner.Connection = connection == null ? null : connection.inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlServerTransaction)value; inner.Transaction = transaction == null ? null : transaction.inner; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }
    }
}
