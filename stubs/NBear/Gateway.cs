// Replacement of NBear.Data's Gateway on MySQL/MariaDB through MySqlConnector: the members this
// project calls. The original is not served by any registry. Values always go as parameters,
// identifiers are quoted with backticks, and Guids are stored as CHAR(36). A derived entity keeps its
// base columns in the base table and its own in its table, both rows under the same key.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;
using NBear.Common;

namespace NBear.Data
{
    public enum DatabaseType
    {
        SqlServer2005,
        MySql,
        Unkown
    }

    /// <summary>Named like a provider so that callers find the "MySql" sections of upgrade scripts.</summary>
    public sealed class MySqlDbProvider
    {
    }

    public class Database
    {
        readonly Gateway gateway;

        internal Database(Gateway gateway)
        {
            this.gateway = gateway;
        }

        public MySqlDbProvider DbProvider { get; } = new MySqlDbProvider();

        public int ExecuteNonQuery(DbTransaction tran, CommandType commandType, string sql)
        {
            return gateway.Write(tran, (c, t) => new MySqlCommand(sql, c, t) { CommandType = commandType }.ExecuteNonQuery());
        }
    }

    public class Gateway
    {
        readonly string connectionString;
        // per thread, so that a batch on one thread does not capture another thread's writes
        readonly ThreadLocal<List<Func<MySqlConnection, MySqlTransaction, int>>> batch = new ThreadLocal<List<Func<MySqlConnection, MySqlTransaction, int>>>();

        /// <summary>A gateway on a MySQL database; it becomes Gateway.Default.</summary>
        public Gateway(string connectionString)
        {
            this.connectionString = connectionString;
            Db = new Database(this);
            Default = this;
        }

        /// <summary>The gateway created last.</summary>
        public static Gateway Default { get; private set; }

        public Database Db { get; }

        #region Connections and transactions

        MySqlConnection Open()
        {
            var c = new MySqlConnection(connectionString);
            c.Open();
            return c;
        }

        internal T Use<T>(DbTransaction tran, Func<MySqlConnection, MySqlTransaction, T> work)
        {
            var t = tran as GatewayTransaction;
            if (t != null) return work(t.Conn, t.Inner);
            using (var c = Open()) return work(c, null);
        }

        /// <summary>Runs a write in the given transaction, else queues it in a batch, else runs it in its own transaction.</summary>
        internal int Write(DbTransaction tran, Func<MySqlConnection, MySqlTransaction, int> work)
        {
            if (tran != null) return Use(tran, work);
            if (batch.Value != null)
            {
                batch.Value.Add(work);
                return 0;
            }
            using (var c = Open())
            using (var t = c.BeginTransaction(IsolationLevel.ReadCommitted))
            {
                var n = work(c, t);
                t.Commit();
                return n;
            }
        }

        public DbTransaction BeginTransaction(IsolationLevel level)
        {
            var c = Open();
            return new GatewayTransaction(c, c.BeginTransaction(level));
        }

        public void CloseTransaction(DbTransaction tran)
        {
            tran.Dispose();
        }

        public void BeginBatch(int batchSize)
        {
            batch.Value = new List<Func<MySqlConnection, MySqlTransaction, int>>();
        }

        public void EndBatch()
        {
            ExecutePendingBatchOperations();
            batch.Value = null;
        }

        /// <summary>Runs the queued writes in one transaction.</summary>
        public void ExecutePendingBatchOperations()
        {
            var pending = batch.Value;
            if (pending == null || pending.Count == 0) return;
            batch.Value = null;
            try
            {
                Write(null, (c, t) => pending.Sum(work => work(c, t)));
            }
            finally
            {
                batch.Value = new List<Func<MySqlConnection, MySqlTransaction, int>>();
            }
        }

        sealed class GatewayTransaction : DbTransaction
        {
            internal readonly MySqlConnection Conn;
            internal readonly MySqlTransaction Inner;

            internal GatewayTransaction(MySqlConnection conn, MySqlTransaction inner)
            {
                Conn = conn;
                Inner = inner;
            }

            protected override DbConnection DbConnection
            {
                get { return Conn; }
            }

            public override IsolationLevel IsolationLevel
            {
                get { return Inner.IsolationLevel; }
            }

            public override void Commit()
            {
                Inner.Commit();
            }

            public override void Rollback()
            {
                Inner.Rollback();
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    Inner.Dispose();
                    Conn.Dispose();
                }
                base.Dispose(disposing);
            }
        }

        #endregion

        #region Queries

        public FromSection From<T>() where T : Entity
        {
            return new FromSection(this, EntityConfiguration.Of(typeof(T)));
        }

        public T Find<T>(WhereClip where) where T : Entity
        {
            return From<T>().Where(where).ToFirst<T>();
        }

        /// <summary>The entity with this primary key, or null.</summary>
        public T Find<T>(object pk) where T : Entity
        {
            return Find<T>(KeyWhere(EntityConfiguration.Of(typeof(T)), new[] { pk }));
        }

        public T[] FindArray<T>(WhereClip where, OrderByClip orderBy) where T : Entity
        {
            return From<T>().Where(where).OrderBy(orderBy).ToArray<T>();
        }

        public object FindScalar<T>(WhereClip where, OrderByClip orderBy, ExpressionClip column) where T : Entity
        {
            var reader = From<T>().Where(where).OrderBy(orderBy).Select(column).Read(1);
            return reader.Read() ? reader.ToArray()[0] : null;
        }

        public bool Exists<T>(WhereClip where) where T : Entity
        {
            return From<T>().Where(where).Select(new WhereClip("1", null, null, null)).Read(1).Read();
        }

        /// <summary>Marks the entity as stored and loads its relation properties that are still empty.</summary>
        public void Attach(Entity entity)
        {
            entity.Attach();
            entity.gateway = this;
            Use<int>(null, (c, t) =>
            {
                Fill(EntityConfiguration.Of(entity.GetType()), new List<Entity> { entity }, true, 1, c, t);
                return 0;
            });
        }

        static WhereClip KeyWhere(EntityConfiguration ec, IList<object> values)
        {
            var where = WhereClip.All;
            for (int i = 0; i < ec.Keys.Length; i++)
                where = where & (new PropertyItem(ec.Keys[i].Name, ec.Name) == values[i]);
            return where;
        }

        internal List<Entity> Read(FromSection from, int limit, MySqlConnection c, MySqlTransaction t)
        {
            var ec = from.Entity;
            var result = new List<Entity>();
            using (var r = from.Build(null, limit).Command(c, t).ExecuteReader())
                while (r.Read())
                {
                    var e = (Entity)Activator.CreateInstance(ec.Type);
                    for (int i = 0; i < ec.Columns.Length; i++)
                        ec.Columns[i].SetValue(e, r.GetValue(i));
                    e.MarkStored(this);
                    result.Add(e);
                }
            return result;
        }

        /// <summary>
        /// Loads the empty relation properties of entities just read (lists too when asked), and those
        /// of the related objects read, depth levels down (single related objects only).
        /// </summary>
        internal void Fill(EntityConfiguration ec, List<Entity> owners, bool lists, int depth, MySqlConnection c, MySqlTransaction t)
        {
            foreach (var p in ec.Properties.Where(p => p.IsRelation && (lists || !p.IsList) && EntityConfiguration.FindType(p.RelatedType) != null))
            {
                LoadRelation(p, owners.Where(o => !o.IsQueried(p.Name) && IsEmpty(p.GetRelation(o))).ToList(), depth, c, t);
            }
        }

        static bool IsEmpty(object relation)
        {
            var list = relation as IEntityList;
            return relation == null || list != null && !list.Items.Any() && list.Removed.Count == 0;
        }

        internal void LoadRelation(PropertyConfiguration p, List<Entity> owners)
        {
            Use<int>(null, (c, t) =>
            {
                LoadRelation(p, owners, 0, c, t);
                return 0;
            });
        }

        void LoadRelation(PropertyConfiguration p, List<Entity> owners, int depth, MySqlConnection c, MySqlTransaction t)
        {
            if (owners.Count == 0) return;
            var owner = EntityConfiguration.Of(owners[0].GetType());
            var related = EntityConfiguration.Of(EntityConfiguration.FindType(p.RelatedType));
            var found = new List<Entity>();
            Func<Entity, IEnumerable<Entity>> matches;
            if (p.QueryType == "ManyToManyQuery")
            {
                var link = Link(p, owner);
                var links = ReadIn(link.Item1, link.Item2, owners.Select(o => owner.Keys[0].GetValue(o)), c, t);
                var relatedKey = related.Find(p.RelatedForeignKey);
                found = ReadIn(related, relatedKey, links.Select(l => link.Item3.GetValue(l)), c, t);
                matches = o => links.Where(l => Equals(link.Item2.GetValue(l), owner.Keys[0].GetValue(o)))
                    .SelectMany(l => found.Where(r => Equals(relatedKey.GetValue(r), link.Item3.GetValue(l))));
            }
            else
            {
                var q = p.ParseQueryWhere();
                PropertyConfiguration relatedProperty = related.Find(q[0]), ownProperty = owner.Find(q[1]);
                found = ReadIn(related, relatedProperty, owners.Select(o => ownProperty.GetValue(o)), c, t);
                var byKey = found.ToLookup(r => relatedProperty.GetValue(r));
                matches = o => byKey[ownProperty.GetValue(o) ?? DBNull.Value];
            }
            foreach (var o in owners)
            {
                if (p.IsList)
                {
                    var list = (IEntityList)Activator.CreateInstance(p.Property.PropertyType);
                    foreach (var item in matches(o)) list.AddLoaded(item);
                    p.SetRelation(o, list);
                }
                else
                {
                    var item = matches(o).FirstOrDefault();
                    if (item != null) p.SetRelation(o, item);
                }
                o.MarkQueried(p.Name);
            }
            if (depth > 0) Fill(related, found, false, depth - 1, c, t);
        }

        List<Entity> ReadIn(EntityConfiguration ec, PropertyConfiguration property, IEnumerable<object> keys, MySqlConnection c, MySqlTransaction t)
        {
            var values = keys.Where(k => k != null).Distinct().ToArray();
            if (values.Length == 0) return new List<Entity>();
            return Read(new FromSection(this, ec).Where(new PropertyItem(property.Name, ec.Name).In(values)), 0, c, t);
        }

        /// <summary>The link entity of a many-to-many property, its column for the owner and its column for the related entity.</summary>
        static Tuple<EntityConfiguration, PropertyConfiguration, PropertyConfiguration> Link(PropertyConfiguration p, EntityConfiguration owner)
        {
            var link = EntityConfiguration.Of(EntityConfiguration.FindType(p.RelationType));
            var relatedType = EntityConfiguration.FindType(p.RelatedType);
            Func<PropertyConfiguration, Type, bool> refersTo = (k, type) => k.RelatedType != null && EntityConfiguration.FindType(k.RelatedType).IsAssignableFrom(type);
            var ownerColumn = link.Columns.First(k => refersTo(k, owner.Type));
            return Tuple.Create(link, ownerColumn, link.Columns.First(k => k != ownerColumn && refersTo(k, relatedType)));
        }

        #endregion

        #region Writes

        /// <summary>Inserts a new entity, else updates its row by primary key; then saves its contained lists.</summary>
        public int Save<T>(T entity) where T : Entity
        {
            return Save(entity, null);
        }

        public int Save<T>(T entity, DbTransaction tran) where T : Entity
        {
            return Write(tran, (c, t) => Save(entity, new HashSet<Entity>(), c, t));
        }

        int Save(Entity e, HashSet<Entity> saved, MySqlConnection c, MySqlTransaction t)
        {
            if (!saved.Add(e)) return 0;
            var ec = EntityConfiguration.Of(e.GetType());
            int rows = e.IsAttached() ? Update(ec, e, c, t) : Insert(ec, e, c, t);
            e.MarkStored(this);
            // A many-to-many list keeps its links even where it does not contain its items.
            foreach (var p in ec.Properties.Where(p => p.IsList && (p.IsContained || p.QueryType == "ManyToManyQuery") && !p.IsReadOnly))
            {
                var list = p.GetRelation(e) as IEntityList;
                if (list == null) continue;
                var link = p.QueryType == "ManyToManyQuery" ? Link(p, ec) : null;
                var ownerKey = ec.Keys[0].GetValue(e);
                foreach (Entity removed in list.Removed)
                {
                    if (link == null) Delete(removed, c, t);
                    else LinkCommand("DELETE FROM {0} WHERE {1} = {3} AND {2} = {4}", link, ownerKey, removed, c, t);
                }
                list.Removed.Clear();
                foreach (var item in list.Items)
                {
                    if (link == null)
                    {
                        var q = p.ParseQueryWhere();
                        EntityConfiguration.Of(item.GetType()).Find(q[0]).SetValue(item, ec.Find(q[1]).GetValue(e));
                    }
                    if (p.IsContained && (!item.IsAttached() || item.IsModified())) Save(item, saved, c, t);
                    if (link != null) LinkCommand("INSERT IGNORE INTO {0} ({1}, {2}) VALUES ({3}, {4})", link, ownerKey, item, c, t);
                }
            }
            return rows;
        }

        void LinkCommand(string format, Tuple<EntityConfiguration, PropertyConfiguration, PropertyConfiguration> link, object ownerKey, Entity related, MySqlConnection c, MySqlTransaction t)
        {
            var sql = new SqlBuilder(link.Item1);
            sql.Text.AppendFormat(format, SqlBuilder.Quote(link.Item1.MappingName), SqlBuilder.Quote(link.Item2.MappingName),
                SqlBuilder.Quote(link.Item3.MappingName), sql.Param(ownerKey), sql.Param(Entity.GetPrimaryKeyValues(related).First()));
            sql.Command(c, t).ExecuteNonQuery();
        }

        int Insert(EntityConfiguration ec, Entity e, MySqlConnection c, MySqlTransaction t)
        {
            foreach (var p in ec.Columns)
            {
                var value = p.GetValue(e);
                if (value != null && !Guid.Empty.Equals(value) && !default(DateTime).Equals(value)) continue;
                var byDefault = (p.SqlDefaultValue ?? "").ToUpperInvariant();
                if (value is Guid && (byDefault == "NEWID()" || p.IsPrimaryKey && ec.Keys.Length == 1)) p.SetValue(e, Guid.NewGuid());
                else if (byDefault == "GETDATE()") p.SetValue(e, DateTime.Now);
                else if (value == null && byDefault.Length > 0 && char.IsDigit(byDefault[0])) p.SetValue(e, byDefault);
            }
            int rows = 0;
            foreach (var table in ec.Tables)
            {
                var columns = ec.Columns.Where(p => p.Table == table).Concat(ec.Keys.Where(k => k.Table != table)).ToList();
                var sql = new SqlBuilder(ec);
                sql.Text.Append("INSERT INTO ").Append(SqlBuilder.Quote(table)).Append(" (")
                    .Append(string.Join(", ", columns.Select(p => SqlBuilder.Quote(p.MappingName)))).Append(") VALUES (")
                    .Append(string.Join(", ", columns.Select(p => sql.Param(p.ToDb(p.GetValue(e)))))).Append(")");
                rows = sql.Command(c, t).ExecuteNonQuery();
            }
            return rows;
        }

        int Update(EntityConfiguration ec, Entity e, MySqlConnection c, MySqlTransaction t)
        {
            int rows = 0;
            foreach (var table in ec.Tables)
            {
                var columns = ec.Columns.Where(p => p.Table == table && !p.IsPrimaryKey && (e.PartialUpdate == null || e.PartialUpdate.Contains(p.Name))).ToList();
                if (columns.Count == 0) continue;
                var sql = new SqlBuilder(ec);
                sql.Text.Append("UPDATE ").Append(SqlBuilder.Quote(table)).Append(" SET ")
                    .Append(string.Join(", ", columns.Select(p => SqlBuilder.Quote(p.MappingName) + " = " + sql.Param(p.ToDb(p.GetValue(e))))));
                sql.WhereKeys(table, e);
                rows = sql.Command(c, t).ExecuteNonQuery();
            }
            return rows;
        }

        /// <summary>Updates the given columns of the rows that match.</summary>
        public int Update<T>(PropertyItem[] properties, object[] values, WhereClip where) where T : Entity
        {
            return Update<T>(properties, values, where, null);
        }

        public int Update<T>(PropertyItem[] properties, object[] values, WhereClip where, DbTransaction tran) where T : Entity
        {
            var ec = EntityConfiguration.Of(typeof(T));
            return Write(tran, (c, t) =>
            {
                var sql = new SqlBuilder(ec);
                sql.Text.Append("UPDATE ").Append(FromSection.FromClause(ec)).Append(" SET ");
                for (int i = 0; i < properties.Length; i++)
                {
                    var p = ec.Find(properties[i].PropertyName);
                    sql.Append(i > 0 ? ", " : "", properties[i], " = ", new Value(p != null ? p.ToDb(values[i]) : values[i]));
                }
                if (!WhereClip.IsNullOrEmpty(where)) sql.Append(" WHERE ", where);
                return sql.Command(c, t).ExecuteNonQuery();
            });
        }

        /// <summary>Deletes the entity's rows, its contained lists and its many-to-many links.</summary>
        public int Delete<T>(T entity) where T : Entity
        {
            return Delete(entity, (DbTransaction)null);
        }

        public int Delete<T>(T entity, DbTransaction tran) where T : Entity
        {
            return Write(tran, (c, t) => Delete(entity, c, t));
        }

        int Delete(Entity e, MySqlConnection c, MySqlTransaction t)
        {
            var ec = EntityConfiguration.Of(e.GetType());
            foreach (var p in ec.Properties.Where(p => p.IsList && !p.IsReadOnly))
            {
                if (p.QueryType == "ManyToManyQuery")
                {
                    var link = Link(p, ec);
                    var sql = new SqlBuilder(link.Item1);
                    sql.Text.Append("DELETE FROM ").Append(SqlBuilder.Quote(link.Item1.MappingName)).Append(" WHERE ")
                        .Append(SqlBuilder.Quote(link.Item2.MappingName)).Append(" = ").Append(sql.Param(ec.Keys[0].GetValue(e)));
                    sql.Command(c, t).ExecuteNonQuery();
                }
                else if (p.IsContained)
                {
                    var q = p.ParseQueryWhere();
                    var related = EntityConfiguration.Of(EntityConfiguration.FindType(p.RelatedType));
                    foreach (var child in ReadIn(related, related.Find(q[0]), new[] { ec.Find(q[1]).GetValue(e) }, c, t))
                        Delete(child, c, t);
                }
            }
            int rows = 0;
            foreach (var table in Enumerable.Reverse(ec.Tables))
            {
                var sql = new SqlBuilder(ec);
                sql.Text.Append("DELETE FROM ").Append(SqlBuilder.Quote(table));
                sql.WhereKeys(table, e);
                rows = sql.Command(c, t).ExecuteNonQuery();
            }
            e.Detach();
            return rows;
        }

        /// <summary>Deletes the rows that match, from every table of the entity.</summary>
        public int Delete<T>(WhereClip where) where T : Entity
        {
            return Delete<T>(where, null);
        }

        public int Delete<T>(WhereClip where, DbTransaction tran) where T : Entity
        {
            var ec = EntityConfiguration.Of(typeof(T));
            return Write(tran, (c, t) =>
            {
                var sql = new SqlBuilder(ec);
                sql.Text.Append("DELETE ").Append(string.Join(", ", ec.Tables.Select(SqlBuilder.Quote)))
                    .Append(" FROM ").Append(FromSection.FromClause(ec));
                if (!WhereClip.IsNullOrEmpty(where)) sql.Append(" WHERE ", where);
                return sql.Command(c, t).ExecuteNonQuery();
            });
        }

        #endregion
    }

    /// <summary>A query on one entity: From&lt;T&gt;().Where(..).OrderBy(..).ToArray&lt;T&gt;() and the like.</summary>
    public class FromSection
    {
        readonly Gateway gateway;
        internal readonly EntityConfiguration Entity;
        readonly List<string> joinTables = new List<string>();
        readonly List<object> named = new List<object>();
        WhereClip where;
        OrderByClip orderBy;
        ExpressionClip[] select;
        internal bool LoadLists = true;

        internal FromSection(Gateway gateway, EntityConfiguration entity)
        {
            this.gateway = gateway;
            Entity = entity;
        }

        /// <summary>Joined tables by alias, with their ON conditions.</summary>
        public Dictionary<string, WhereClip> Joins { get; } = new Dictionary<string, WhereClip>();

        public FromSection Join(EntityConfiguration ec, string aliasName, WhereClip onCondition)
        {
            joinTables.Add(ec.MappingName);
            Joins[aliasName] = onCondition;
            return this;
        }

        public FromSection Where(WhereClip where)
        {
            this.where = where;
            return this;
        }

        /// <summary>A condition in SQL, with {Property} for a column and @name for a value given by Eq.</summary>
        public FromSection Where(string where)
        {
            return Where(new WhereClip(where, null, null, null));
        }

        public FromSection Eq(string name, object value)
        {
            named.Add(new NamedValue(name, value));
            return this;
        }

        public FromSection OrderBy(OrderByClip orderBy)
        {
            this.orderBy = orderBy;
            return this;
        }

        public FromSection Select(params ExpressionClip[] columns)
        {
            select = columns;
            return this;
        }

        public T[] ToArray<T>() where T : Entity
        {
            return Load(0, false, 0).Cast<T>().ToArray();
        }

        public T ToFirst<T>() where T : Entity
        {
            return Load(1, LoadLists, 1).Cast<T>().FirstOrDefault();
        }

        /// <summary>The selected columns of every row (read at once, so no connection stays open).</summary>
        public DataReader ToDataReader()
        {
            return Read(0);
        }

        public object[] ToSinglePropertyArray()
        {
            var reader = Read(0);
            var values = new List<object>();
            while (reader.Read()) values.Add(reader.ToArray()[0]);
            return values.ToArray();
        }

        List<Entity> Load(int limit, bool lists, int depth)
        {
            return gateway.Use(null, (c, t) =>
            {
                var entities = gateway.Read(this, limit, c, t);
                gateway.Fill(Entity, entities, lists, depth, c, t);
                return entities;
            });
        }

        internal DataReader Read(int limit)
        {
            return gateway.Use(null, (c, t) =>
            {
                var rows = new List<object[]>();
                using (var r = Build(select, limit).Command(c, t).ExecuteReader())
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row.Select(v => v is DBNull ? null : v).ToArray());
                    }
                return new DataReader(rows);
            });
        }

        internal SqlBuilder Build(IEnumerable<ExpressionClip> columns, int limit)
        {
            var sql = new SqlBuilder(Entity);
            sql.Text.Append("SELECT ");
            int i = 0;
            foreach (var column in columns ?? Entity.Columns.Select(p => new PropertyItem(p.Name, Entity.Name))) sql.Append(i++ > 0 ? ", " : "", column);
            sql.Text.Append(" FROM ").Append(FromClause(Entity));
            i = 0;
            foreach (var join in Joins)
                sql.Append(" LEFT JOIN " + SqlBuilder.Quote(joinTables[i++]) + " AS " + SqlBuilder.Quote(join.Key) + " ON ", join.Value);
            if (!WhereClip.IsNullOrEmpty(where)) sql.Append(" WHERE ", where);
            foreach (var value in named) sql.Append(value);
            sql.OrderBy(orderBy);
            if (limit > 0) sql.Text.Append(" LIMIT ").Append(limit);
            return sql;
        }

        /// <summary>The entity's table joined with its base tables on the primary key.</summary>
        internal static string FromClause(EntityConfiguration ec)
        {
            var main = SqlBuilder.Quote(ec.MappingName);
            return main + string.Concat(ec.Tables.Where(t => t != ec.MappingName).Select(t => " JOIN " + SqlBuilder.Quote(t) + " ON " +
                string.Join(" AND ", ec.Keys.Select(k => main + "." + SqlBuilder.Quote(k.MappingName) + " = " + SqlBuilder.Quote(t) + "." + SqlBuilder.Quote(k.MappingName)))));
        }
    }

    /// <summary>Rows read by FromSection.ToDataReader.</summary>
    public sealed class DataReader
    {
        readonly List<object[]> rows;
        int index = -1;

        internal DataReader(List<object[]> rows)
        {
            this.rows = rows;
        }

        public bool Read()
        {
            return ++index < rows.Count;
        }

        /// <summary>The values of the current row.</summary>
        public object[] ToArray()
        {
            return rows[index];
        }
    }

    /// <summary>Writes expressions as MySQL text with parameters, resolving property names against the queried entity.</summary>
    internal sealed class SqlBuilder
    {
        internal readonly StringBuilder Text = new StringBuilder();
        readonly List<MySqlParameter> parameters = new List<MySqlParameter>();
        readonly EntityConfiguration root;

        internal SqlBuilder(EntityConfiguration root)
        {
            this.root = root;
        }

        internal static string Quote(string name)
        {
            return "`" + name + "`";
        }

        internal SqlBuilder Append(params object[] parts)
        {
            foreach (var part in parts) Write(part);
            return this;
        }

        internal void Write(object part)
        {
            var text = part as string;
            var named = part as NamedValue;
            if (text != null) Text.Append(Translate(text));
            else if (part is ExpressionClip) ((ExpressionClip)part).Write(this);
            else if (part is Value) Text.Append(Param(((Value)part).Data));
            else if (named != null) parameters.Add(new MySqlParameter("@" + named.Name, ToParameter(named.Data)));
        }

        internal string Param(object value)
        {
            var name = "@p" + parameters.Count;
            parameters.Add(new MySqlParameter(name, ToParameter(value)));
            return name;
        }

        static object ToParameter(object value)
        {
            return value == null ? DBNull.Value : value is Enum ? Convert.ToInt32(value) : value;
        }

        /// <summary>[x] becomes `x`, {Property} the property's column.</summary>
        string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\[([^\[\]]+)\]", "`$1`");
            return Regex.Replace(sql, @"\{(\w+)\}", m => Column(new PropertyItem(m.Groups[1].Value)));
        }

        internal string Column(PropertyItem item)
        {
            var name = item.PropertyName;
            var type = item.EntityTypeName == null ? null : EntityConfiguration.FindType(item.EntityTypeName);
            var ec = type == null ? root : EntityConfiguration.Of(type);
            if (name == "*") return Quote(item.TableAliasName ?? ec.MappingName) + ".*";
            if (name.Contains(".")) return Translate("[" + string.Join("].[", name.Split('.')) + "]");
            var p = ec.Find(name);
            if (p == null) return (item.TableAliasName == null ? "" : Quote(item.TableAliasName) + ".") + Quote(name);
            return Quote(item.TableAliasName ?? p.Table) + "." + Quote(p.MappingName);
        }

        internal void OrderBy(OrderByClip orderBy)
        {
            if (orderBy == null || string.IsNullOrEmpty(orderBy.Text)) return;
            Text.Append(" ORDER BY ").Append(string.Join(", ", orderBy.Text.Split(',').Select(item =>
            {
                var words = item.Trim().Split(new[] { ' ' }, 2);
                var p = words[0].Contains("[") ? null : root.Find(words[0]);
                return (p != null ? Column(new PropertyItem(p.Name)) : Translate(words[0])) + (words.Length > 1 ? " " + words[1] : "");
            })));
        }

        internal void WhereKeys(string table, Entity e)
        {
            Text.Append(" WHERE ").Append(string.Join(" AND ", root.Keys.Select(k => Quote(table) + "." + Quote(k.MappingName) + " = " + Param(k.GetValue(e)))));
        }

        internal MySqlCommand Command(MySqlConnection c, MySqlTransaction t)
        {
            var command = new MySqlCommand(Text.ToString(), c, t);
            command.Parameters.AddRange(parameters.ToArray());
            return command;
        }
    }
}
