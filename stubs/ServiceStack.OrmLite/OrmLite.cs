// Stand-in for ServiceStack.OrmLite: connection factory, SQL Server dialect and Select<T>(sql), handing on to Dapper.
namespace ServiceStack.OrmLite
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using Dapper;

    /// <summary>Makes the connections of one database kind.</summary>
    public interface IOrmLiteDialectProvider
    {
        IDbConnection CreateConnection(string connectionString);
    }

    /// <summary>SQL Server.</summary>
    public class SqlServerDialect : IOrmLiteDialectProvider
    {
        public static IOrmLiteDialectProvider Provider { get; } = new SqlServerDialect();

        public IDbConnection CreateConnection(string connectionString)
        {
            return new SqlConnection(connectionString);
        }
    }

    /// <summary>Opens connections from a connection string and a dialect.</summary>
    public class OrmLiteConnectionFactory
    {
        readonly string connectionString;
        readonly IOrmLiteDialectProvider dialect;

        public OrmLiteConnectionFactory(string connectionString, IOrmLiteDialectProvider dialectProvider)
        {
            this.connectionString = connectionString;
            this.dialect = dialectProvider;
        }

        public IDbConnection OpenDbConnection()
        {
            var db = dialect.CreateConnection(connectionString);
            db.Open();
            return db;
        }
    }

    /// <summary>Queries on an open connection.</summary>
    public static class OrmLiteReadApi
    {
        /// <summary>Runs the SQL and maps each row to T by column name.</summary>
        public static List<T> Select<T>(this IDbConnection db, string sql)
        {
            return db.Query<T>(sql).ToList();
        }
    }
}
