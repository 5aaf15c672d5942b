// Stand-in for the SqlSugar ORM, which NuGet does not serve here: inserts, queries, updates and deletes of one entity type.
// Table = class name, columns = properties; predicates are evaluated over the table's rows in memory and writes go by primary key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    internal static class EntityTable<T> where T : new()
    {
        public static readonly string Name = typeof(T).Name;
        public static readonly PropertyInfo[] Columns = typeof(T).GetProperties().Where(p => p.CanWrite).ToArray();
        public static readonly PropertyInfo Key = Columns.First(p => p.GetCustomAttribute<SugarColumn>()?.IsPrimaryKey == true);

        public static List<T> Rows(SqlSugarScope client, Expression<Func<T, bool>> where)
        {
            // SqlSugar translates the predicate into SQL, but this stub loads every row of the
            // table and filters them in memory. The same applies to First, Update and Delete.
            return client.Read<T>("select * from " + Name + " order by rowid", null).Where(where.Compile()).ToList();
        }
    }

    public class InsertCommand<T> where T : class, new()
    {
        private readonly SqlSugarScope client;
        private readonly T entity;

        internal InsertCommand(SqlSugarScope client, T entity)
        {
            this.client = client;
            this.entity = entity;
        }

        public int ExecuteCommand()
        {
            var columns = EntityTable<T>.Columns;
            string sql = "insert into " + EntityTable<T>.Name + " (" + string.Join(", ", columns.Select(p => p.Name)) + ") values (" + string.Join(", ", columns.Select(p => "@" + p.Name)) + ")";
            return client.Execute(sql, columns.ToDictionary(p => p.Name, p => p.GetValue(entity)));
        }
    }

    public class QueryCommand<T> where T : class, new()
    {
        private readonly SqlSugarScope client;

        internal QueryCommand(SqlSugarScope client)
        {
            this.client = client;
        }

        /// <summary>
        /// The first row that matches, in the order the rows were added; null when none does.
        /// </summary>
        public T First(Expression<Func<T, bool>> where)
        {
            return EntityTable<T>.Rows(client, where).FirstOrDefault();
        }
    }

    public class UpdateCommand<T> where T : class, new()
    {
        private readonly SqlSugarScope client;
        private Expression<Func<T, T>> columns;
        private Expression<Func<T, bool>> where;
        private bool diffLog;
        private object businessData;

        internal UpdateCommand(SqlSugarScope client)
        {
            this.client = client;
        }

        /// <summary>
        /// The members set in the new T are the columns written; their values may read the row.
        /// </summary>
        public UpdateCommand<T> SetColumns(Expression<Func<T, T>> columns)
        {
            this.columns = columns;
            return this;
        }

        public UpdateCommand<T> Where(Expression<Func<T, bool>> where)
        {
            this.where = where;
            return this;
        }

        public UpdateCommand<T> EnableDiffLogEvent(object businessData)
        {
            this.diffLog = true;
            this.businessData = businessData;
            return this;
        }

        public int ExecuteCommand()
        {
            var set = ((MemberInitExpression)columns.Body).Bindings.Select(b => (PropertyInfo)b.Member).ToList();
            var newRow = columns.Compile();
            var key = EntityTable<T>.Key;
            string sql = "update " + EntityTable<T>.Name + " set " + string.Join(", ", set.Select(p => p.Name + " = @" + p.Name)) + " where " + key.Name + " = @key";
            List<string> changes = new List<string>();
            foreach (T row in EntityTable<T>.Rows(client, where))
            {
                T after = newRow(row);
                var parameters = set.ToDictionary(p => p.Name, p => p.GetValue(after));
                parameters["key"] = key.GetValue(row);
                // This stub sends one update per matched row, keyed by the primary key, where
                // SqlSugar sends a single statement carrying the translated where clause.
                client.Execute(sql, parameters);
                changes.Add(key.Name + " " + key.GetValue(row) + ": " + string.Join(", ", set.Select(p => p.Name + " " + p.GetValue(row) + " -> " + p.GetValue(after))));
            }
            if (diffLog && changes.Count > 0)
            {
                client.Aop.OnDiffLogEvent?.Invoke(new DiffLogModel { DiffType = DiffType.update, TableName = EntityTable<T>.Name, BusinessData = businessData, Content = string.Join("; ", changes) });
            }
            return changes.Count;
        }
    }

    public class DeleteCommand<T> where T : class, new()
    {
        private readonly SqlSugarScope client;
        private Expression<Func<T, bool>> where;

        internal DeleteCommand(SqlSugarScope client)
        {
            this.client = client;
        }

        public DeleteCommand<T> Where(Expression<Func<T, bool>> where)
        {
            this.where = where;
            return this;
        }

        public int ExecuteCommand()
        {
            var key = EntityTable<T>.Key;
            string sql = "delete from " + EntityTable<T>.Name + " where " + key.Name + " = @key";
            // This stub deletes the matched rows one by one by key and sums the counts, where
            // SqlSugar sends a single delete with the translated where clause.
            return EntityTable<T>.Rows(client, where).Sum(row => client.Execute(sql, new Dictionary<string, object> { { "key", key.GetValue(row) } }));
        }
    }
}
