// Stand-in for the SqlSugar ORM, which NuGet does not serve here: the client, kept to the members this library calls.
// A SQLite file (Microsoft.Data.Sqlite) stands in for the database server.
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace SqlSugar
{
    public enum DbType
    {
        Sqlite
    }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
    }

    public class AopProvider
    {
        /// <summary>
        /// Raised after an update made with EnableDiffLogEvent has changed rows.
        /// </summary>
        public Action<DiffLogModel> OnDiffLogEvent { get; set; }
    }

    /// <summary>
    /// One client on one connection; while a unit of work is open every command joins its transaction.
    /// </summary>
    public class SqlSugarScope
    {
        private readonly SqliteConnection connection;
        private SqliteTransaction transaction;

        public SqlSugarScope(ConnectionConfig config)
        {
            connection = new SqliteConnection(config.ConnectionString);
            Ado = new AdoProvider(this);
        }

        public AopProvider Aop { get; } = new AopProvider();

        public AdoProvider Ado { get; }

        /// <summary>
        /// With isTran the context holds a transaction: Commit keeps its work, Dispose without Commit rolls it back.
        /// </summary>
        public T CreateContext<T>(bool isTran = true) where T : SugarUnitOfWork, new()
        {
            T context = new T();
            if (isTran)
            {
                Open();
                transaction = connection.BeginTransaction();
                context.Begin(this, transaction);
            }
            return context;
        }

        public InsertCommand<T> Insertable<T>(T entity) where T : class, new()
        {
            return new InsertCommand<T>(this, entity);
        }

        public QueryCommand<T> Queryable<T>() where T : class, new()
        {
            return new QueryCommand<T>(this);
        }

        public UpdateCommand<T> Updateable<T>() where T : class, new()
        {
            return new UpdateCommand<T>(this);
        }

        public DeleteCommand<T> Deleteable<T>() where T : class, new()
        {
            return new DeleteCommand<T>(this);
        }

        internal void EndTransaction()
        {
            transaction = null;
        }

        internal int Execute(string sql, IDictionary<string, object> parameters)
        {
            using (SqliteCommand command = Command(sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads every row into a new T, filling the properties whose names match the columns, whatever their case.
        /// </summary>
        internal List<T> Read<T>(string sql, IDictionary<string, object> parameters) where T : new()
        {
            List<T> list = new List<T>();
            using (SqliteCommand command = Command(sql, parameters))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    T item = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        var property = typeof(T).GetProperties().FirstOrDefault(p => string.Equals(p.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                        if (property != null && !reader.IsDBNull(i))
                        {
                            property.SetValue(item, FromDb(reader.GetValue(i), property.PropertyType));
                        }
                    }
                    list.Add(item);
                }
            }
            return list;
        }

        private SqliteCommand Command(string sql, IDictionary<string, object> parameters)
        {
            Open();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            foreach (var parameter in parameters ?? new Dictionary<string, object>())
            {
                // Guids are stored as text.
                object value = parameter.Value is Guid guid ? guid.ToString() : parameter.Value;
                command.Parameters.AddWithValue("@" + parameter.Key, value ?? DBNull.Value);
            }
            return command;
        }

        private void Open()
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
        }

        private static object FromDb(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(Guid))
            {
                return Guid.Parse(value.ToString());
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    public class AdoProvider
    {
        private readonly SqlSugarScope client;

        internal AdoProvider(SqlSugarScope client)
        {
            this.client = client;
        }

        /// <summary>
        /// Runs the sql; a script may hold several statements.
        /// </summary>
        public int ExecuteCommand(string sql)
        {
            return client.Execute(sql, null);
        }

        /// <summary>
        /// Reads the rows of the sql, with the properties of parameters bound by name (@name).
        /// </summary>
        public List<T> SqlQuery<T>(string sql, object parameters = null) where T : new()
        {
            return client.Read<T>(sql, ToDictionary(parameters));
        }

        private static Dictionary<string, object> ToDictionary(object parameters)
        {
            return parameters?.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(parameters));
        }
    }
}
