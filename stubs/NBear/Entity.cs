// Replacement of NBear.Common's entity base, entity list and value helpers: the members this project
// calls. The original is not served by any registry. Column values live in the entities' own fields
// (_Name, _User_ID for a foreign key), found through the mapping in Configuration.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NBear.Data;

namespace NBear.Common
{
    [Serializable]
    public class Entity
    {
        protected bool isAttached;
        [NonSerialized] internal Gateway gateway;
        object[] original;                       // column values as last read or written
        List<string> modified;                   // set by SetModifiedProperties: only these are updated
        List<string> queried;                    // relation properties already loaded

        public Entity()
        {
        }

        protected EntityConfiguration Configuration
        {
            get { return EntityConfiguration.Of(GetType()); }
        }

        public EntityConfiguration GetEntityConfiguration()
        {
            return Configuration;
        }

        public bool IsAttached()
        {
            return isAttached;
        }

        /// <summary>Marks the entity as stored, so that saving it updates its row.</summary>
        public void Attach()
        {
            isAttached = true;
        }

        public void Detach()
        {
            isAttached = false;
        }

        public bool IsModified()
        {
            return GetModifiedProperties().Count > 0;
        }

        /// <summary>Column properties whose values differ from the stored ones (all of them for an entity never read or saved).</summary>
        public Dictionary<string, object> GetModifiedProperties()
        {
            var columns = Configuration.Columns;
            var result = new Dictionary<string, object>();
            for (int i = 0; i < columns.Length; i++)
            {
                var value = columns[i].GetValue(this);
                if (modified != null ? modified.Contains(columns[i].Name) : original == null || !Equals(original[i], columns[i].ToDb(value)))
                    result[columns[i].Name] = value;
            }
            return result;
        }

        public void SetAllPropertiesAsModified()
        {
            modified = null;
        }

        /// <summary>Sets the given columns of a stored row; saving then updates only these.</summary>
        public void SetModifiedProperties(Dictionary<string, object> values)
        {
            modified = new List<string>();
            foreach (var pair in values)
            {
                var p = Configuration.Find(pair.Key);
                if (p == null) continue;
                p.SetValue(this, pair.Value);
                modified.Add(p.Name);
            }
            isAttached = true;
        }

        internal List<string> PartialUpdate
        {
            get { return modified; }
        }

        internal void MarkStored(Gateway from)
        {
            isAttached = true;
            gateway = from;
            modified = null;
            original = Configuration.Columns.Select(p => p.ToDb(p.GetValue(this))).ToArray();
        }

        public void SetPrimaryKeyValues(params object[] values)
        {
            var keys = Configuration.Keys;
            for (int i = 0; i < keys.Length && i < values.Length; i++)
                keys[i].SetValue(this, values[i]);
        }

        public static IEnumerable<object> GetPrimaryKeyValues(Entity entity)
        {
            return entity.Configuration.Keys.Select(k => k.GetValue(entity)).ToArray();
        }

        /// <summary>Sets a column by property name or column name; a name this entity does not map is ignored.</summary>
        public void SetValue(string propertyName, object value)
        {
            Configuration.Find(propertyName)?.SetValue(this, value);
        }

        public object[] GetPropertyValues()
        {
            return Configuration.Columns.Select(p => p.GetValue(this)).ToArray();
        }

        public void SetPropertyValues(object[] values)
        {
            var columns = Configuration.Columns;
            for (int i = 0; i < columns.Length && i < values.Length; i++)
                columns[i].SetValue(this, values[i]);
        }

        /// <summary>
        /// Names may be written as [Table].[Column]; joined columns (/*alias*/...) and names that match
        /// no column of this entity are skipped.
        /// </summary>
        public void SetPropertyValues(object[] values, string[] propertyNames)
        {
            for (int i = 0; i < propertyNames.Length && i < values.Length; i++)
            {
                var p = propertyNames[i].Contains("/*") ? null : Configuration.Find(propertyNames[i].Split('.').Last().Trim('[', ']', ' '));
                if (p != null && p.IsColumn) p.SetValue(this, values[i]);
            }
        }

        public void SetPropertyValues(DataReader reader, string[] propertyNames)
        {
            SetPropertyValues(reader.ToArray(), propertyNames);
        }

        /// <summary>Related objects of the contained lists, which saving this entity saves too.</summary>
        public IDictionary<string, IEnumerable<object>> GetToSaveRelatedPropertyObjects()
        {
            return ContainedLists().ToDictionary(p => p.Key, p => (IEnumerable<object>)p.Value.Items.Cast<object>().ToArray());
        }

        /// <summary>Objects removed from the contained lists, which saving this entity deletes.</summary>
        public IDictionary<string, IEnumerable<object>> GetToDeleteRelatedPropertyObjects()
        {
            return ContainedLists().ToDictionary(p => p.Key, p => (IEnumerable<object>)p.Value.Removed.Cast<object>().ToArray());
        }

        IEnumerable<KeyValuePair<string, IEntityList>> ContainedLists()
        {
            foreach (var p in Configuration.Properties.Where(p => p.IsList && p.IsContained && !p.IsReadOnly))
            {
                var list = p.GetRelation(this) as IEntityList;
                if (list != null) yield return new KeyValuePair<string, IEntityList>(p.Name, list);
            }
        }

        public virtual void ReloadQueries(bool includeLazyLoadQueries)
        {
            queried = null;
        }

        internal bool IsQueried(string propertyName)
        {
            return queried != null && queried.Contains(propertyName);
        }

        internal void MarkQueried(string propertyName)
        {
            if (!IsQueried(propertyName)) (queried = queried ?? new List<string>()).Add(propertyName);
        }

        protected void ClearQueried(string propertyName)
        {
            queried?.Remove(propertyName);
        }

        /// <summary>Loads a relation property from the mapping; a null query uses the gateway that read this entity.</summary>
        public virtual bool LoadProperty(string propertyName, Query query, int recursiveLevel)
        {
            return LoadByMapping(propertyName, query);
        }

        bool LoadByMapping(string propertyName, Query query)
        {
            var p = Configuration.GetPropertyConfiguration(propertyName);
            if (p == null || !p.IsRelation) return false;
            if (IsQueried(propertyName)) return true;
            query = query ?? CreateQuery();
            if (query == null) return false;
            query.Gateway.LoadRelation(p, new List<Entity> { this });
            return true;
        }

        protected bool LoadRelationProperty(string propertyName, Action<Query> queryDelegate, Query query, int recursiveLevel, bool preSatisfied)
        {
            if (IsQueried(propertyName)) return true;
            query = query ?? CreateQuery();
            if (!preSatisfied || query == null) return false;
            queryDelegate(query);
            MarkQueried(propertyName);
            return true;
        }

        protected bool LoadRelationProperty<T>(string propertyName, Query query, int recursiveLevel)
        {
            return LoadByMapping(propertyName, query);
        }

        /// <summary>The value of a relation property, loaded first when it has not been.</summary>
        protected object QueryOne(Type type, string propertyName, Entity owner)
        {
            owner.LoadProperty(propertyName, null, 0);
            return owner.Configuration.GetPropertyConfiguration(propertyName)?.GetRelation(owner);
        }

        Query CreateQuery()
        {
            var g = gateway ?? Gateway.Default;
            return g == null ? null : new Query(g);
        }
    }

    internal interface IEntityList
    {
        IEnumerable<Entity> Items { get; }
        IList Removed { get; }
        void AddLoaded(Entity item);
    }

    [Serializable]
    public class EntityArrayList<T> : IEntityList, IEnumerable<T> where T : Entity
    {
        readonly List<T> items = new List<T>();
        readonly List<T> removed = new List<T>();

        public string PropertyName { get; set; }

        public Type GetArrayItemType()
        {
            return typeof(T);
        }

        public void Add(T item)
        {
            items.Add(item);
        }

        public void AddRange(T[] range)
        {
            foreach (var item in range) Add(item);
        }

        public bool Contains(T item)
        {
            return items.Contains(item);
        }

        /// <summary>A removed item that was stored is deleted when the owner is saved.</summary>
        public bool Remove(T item)
        {
            if (!items.Remove(item)) return false;
            if (item != null && item.IsAttached()) removed.Add(item);
            return true;
        }

        public void Clear()
        {
            foreach (var item in ToArray()) Remove(item);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public T this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool IsEmpty
        {
            get { return items.Count == 0; }
        }

        public T[] ToArray()
        {
            return items.ToArray();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerable<Entity> IEntityList.Items
        {
            get { return items; }
        }

        IList IEntityList.Removed
        {
            get { return removed; }
        }

        void IEntityList.AddLoaded(Entity item)
        {
            items.Add((T)item);
        }
    }

    /// <summary>Query access handed to Entity.LoadProperty: query.From&lt;T&gt;().Where("{ID} = @ID").Eq("ID", x).ToFirst&lt;T&gt;().</summary>
    public class Query
    {
        internal Query(Gateway gateway)
        {
            Gateway = gateway;
        }

        internal Gateway Gateway { get; }

        /// <summary>A query for a related object: what it reads gets its single related objects, not its lists.</summary>
        public FromSection From<T>() where T : Entity
        {
            var from = Gateway.From<T>();
            from.LoadLists = false;
            return from;
        }
    }

    public static class SqlDataType
    {
        public static Guid GetNewSequentialGuid()
        {
            return Guid.NewGuid();
        }
    }

    public static class SqlDataTypeConverter
    {
        /// <summary>Converts a database or literal value to the given type (nullable types, enums, Guids, "0"/"False" for bool).</summary>
        public static object Convert(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value)) return value;
            var text = value as string;
            if (target == typeof(Guid)) return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            if (target.IsEnum) return text != null ? Enum.Parse(target, text) : Enum.ToObject(target, value);
            if (target == typeof(bool) && text != null) return text.Trim() == "1" || string.Equals(text.Trim(), "true", StringComparison.OrdinalIgnoreCase);
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
