// Replacement of NBear.Common's entity configuration: the mapping read from each entity's
// [EmbeddedEntityConfiguration] XML. The original is not served by any registry.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace NBear.Common
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EmbeddedEntityConfigurationAttribute : Attribute
    {
        public EmbeddedEntityConfigurationAttribute(string content)
        {
            Content = content;
        }

        internal string Content { get; }
    }

    /// <summary>A list that callers also take as an array.</summary>
    public class PropertyConfigurationList : List<PropertyConfiguration>
    {
        public static implicit operator PropertyConfiguration[](PropertyConfigurationList list)
        {
            return list.ToArray();
        }
    }

    public class PropertyConfiguration
    {
        public string Name { get; internal set; }
        public string MappingName { get; internal set; }
        public string InheritEntityMappingName { get; internal set; }
        public DbType DbType { get; internal set; }

        internal bool IsPrimaryKey, IsContained, IsCompoundUnit, IsReadOnly;
        internal string QueryType, QueryWhere, RelatedType, RelationType, RelatedForeignKey, SqlDefaultValue;
        internal string Table;
        internal FieldInfo Field;          // the column's value (the raw id for a foreign key)
        internal PropertyInfo Property;    // the public property (the related object or list for a relation)
        internal FieldInfo RelationField;  // the relation's own storage, read without running a getter

        internal bool IsColumn { get { return QueryType == null || QueryType == "FkReverseQuery"; } }
        internal bool IsRelation { get { return QueryType != null; } }
        internal bool IsList { get { return QueryType == "FkQuery" || QueryType == "ManyToManyQuery"; } }

        /// <summary>The column value as the entity holds it; a foreign key falls back to the related object's key.</summary>
        internal object GetValue(Entity entity)
        {
            object value = Field != null ? Field.GetValue(entity) : Property != null && Property.CanRead ? Property.GetValue(entity, null) : null;
            if (value == null && QueryType == "FkReverseQuery")
            {
                var related = GetRelation(entity) as Entity;
                if (related != null) value = Entity.GetPrimaryKeyValues(related).FirstOrDefault();
            }
            return value;
        }

        /// <summary>Sets the column's field, converting the value (a compound unit from its stored text).</summary>
        internal void SetValue(Entity entity, object value)
        {
            if (IsCompoundUnit && value is string)
                value = FromText((string)value);
            if (Field != null)
                Field.SetValue(entity, SqlDataTypeConverter.Convert(value, Field.FieldType));
            else if (Property != null && Property.CanWrite && !IsRelation)
                Property.SetValue(entity, SqlDataTypeConverter.Convert(value, Property.PropertyType), null);
        }

        internal object GetRelation(Entity entity)
        {
            return RelationField != null ? RelationField.GetValue(entity) : Property != null && Property.CanRead ? Property.GetValue(entity, null) : null;
        }

        internal void SetRelation(Entity entity, object value)
        {
            if (Property != null && Property.CanWrite) Property.SetValue(entity, value, null);
            else RelationField?.SetValue(entity, value);
        }

        /// <summary>The value as it is written to and compared with the database.</summary>
        internal object ToDb(object value)
        {
            if (value == null) return null;
            if (IsCompoundUnit) return ToText(value);
            return value is Enum ? Convert.ToInt32(value) : value;
        }

        Type ValueType
        {
            get { return Field?.FieldType ?? Property.PropertyType; }
        }

        /// <summary>A compound unit is stored as XML, or as serialized binary text when its type has no XML form.</summary>
        string ToText(object value)
        {
            XmlSerializer serializer;
            try
            {
                serializer = new XmlSerializer(ValueType);
            }
            catch (InvalidOperationException)
            {
                return SerializationManager.Serialize(value);
            }
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        object FromText(string text)
        {
            if (!text.StartsWith("<")) return SerializationManager.Deserialize(ValueType, text);
            using (var reader = new StringReader(text))
                return new XmlSerializer(ValueType).Deserialize(reader);
        }

        /// <summary>{RelatedProperty} = @OwnProperty of queryWhere.</summary>
        internal string[] ParseQueryWhere()
        {
            var parts = QueryWhere.Split('=');
            return new[] { parts[0].Trim().Trim('{', '}'), parts[1].Trim().TrimStart('@') };
        }
    }

    public class EntityConfiguration
    {
        static readonly ConcurrentDictionary<Type, EntityConfiguration> cache = new ConcurrentDictionary<Type, EntityConfiguration>();
        static readonly ConcurrentDictionary<string, Type> types = new ConcurrentDictionary<string, Type>();

        public string Name { get; private set; }
        public string MappingName { get; private set; }
        public string ViewName { get { return MappingName; } }
        /// <summary>Full name of the base entity type, empty when there is none.</summary>
        public string BaseEntity { get; private set; }
        public PropertyConfigurationList Properties { get; private set; }

        internal Type Type;
        internal string[] Tables;                 // most-base table first
        internal PropertyConfiguration[] Columns, Keys;

        public IEnumerable<PropertyConfiguration> GetPrimaryKeyProperties()
        {
            return Keys;
        }

        public PropertyConfiguration GetPropertyConfiguration(string name)
        {
            return Properties.Find(p => p.Name == name);
        }

        /// <summary>A property by name, else by column name.</summary>
        internal PropertyConfiguration Find(string name)
        {
            return GetPropertyConfiguration(name) ?? Properties.Find(p => p.MappingName == name && p.IsColumn);
        }

        internal static Type FindType(string fullName)
        {
            return types.GetOrAdd(fullName, n => Type.GetType(n) ?? AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(n)).FirstOrDefault(t => t != null));
        }

        internal static EntityConfiguration Of(Type type)
        {
            return cache.GetOrAdd(type, Load);
        }

        static EntityConfiguration Load(Type type)
        {
            var attribute = (EmbeddedEntityConfigurationAttribute)Attribute.GetCustomAttribute(type, typeof(EmbeddedEntityConfigurationAttribute));
            var ec = new EntityConfiguration { Type = type, Name = type.FullName, MappingName = type.Name, BaseEntity = "", Properties = new PropertyConfigurationList() };
            if (attribute != null)
            {
                var root = XDocument.Parse(attribute.Content.Trim()).Root;
                Func<XElement, string, string> attr = (e, n) => (string)e.Attribute(n);
                Func<XElement, string, bool> flag = (e, n) => attr(e, n) == "true";
                ec.MappingName = attr(root, "mappingName") ?? type.Name;
                ec.BaseEntity = attr(root, "baseType") ?? "";
                foreach (var e in root.Descendants("Property"))
                {
                    var columnType = attr(e, "mappingColumnType") ?? "";
                    var shortName = columnType.Split('.', '[', ']').Where(s => s.Length > 0).LastOrDefault() ?? "";
                    DbType dbType;
                    ec.Properties.Add(new PropertyConfiguration
                    {
                        Name = attr(e, "name"),
                        MappingName = attr(e, "mappingName"),
                        InheritEntityMappingName = flag(e, "isInherited") ? attr(e, "inheritEntityMappingName") : null,
                        DbType = Enum.TryParse(shortName, out dbType) ? dbType : DbType.Object,
                        IsPrimaryKey = flag(e, "isPrimaryKey"),
                        IsContained = flag(e, "isContained"),
                        IsCompoundUnit = flag(e, "isCompoundUnit"),
                        IsReadOnly = flag(e, "isReadOnly"),
                        QueryType = flag(e, "isQuery") ? attr(e, "queryType") : null,
                        QueryWhere = attr(e, "queryWhere"),
                        RelatedType = attr(e, "relatedType"),
                        RelationType = attr(e, "relationType"),
                        RelatedForeignKey = attr(e, "relatedForeignKey"),
                        SqlDefaultValue = attr(e, "sqlDefaultValue"),
                    });
                }
            }
            foreach (var p in ec.Properties)
            {
                p.Table = p.InheritEntityMappingName ?? ec.MappingName;
                p.Property = type.GetProperties().FirstOrDefault(pi => pi.Name == p.Name && pi.GetIndexParameters().Length == 0);
                p.RelationField = FindField(type, "<" + p.Name + ">k__BackingField") ?? FindField(type, "_" + p.Name);
                if (p.QueryType == "FkReverseQuery")
                    p.Field = FindField(type, "_" + p.Name + "_ID") ?? FindField(type, "_" + p.Name + "ID");
                else if (p.QueryType == null)
                    p.Field = FindField(type, "_" + p.Name);
                // A compound unit may keep its text in _X and its object in the property: the property holds the value.
                if (p.QueryType == null && p.Field != null && p.Property != null && !p.Property.PropertyType.IsAssignableFrom(p.Field.FieldType))
                    p.Field = FindField(type, "<" + p.Name + ">k__BackingField");
            }
            ec.Columns = ec.Properties.Where(p => p.IsColumn).ToArray();
            ec.Keys = ec.Properties.Where(p => p.IsPrimaryKey && p.IsColumn).ToArray();
            var hierarchy = new List<string>();
            for (var t = type; t != null; t = t.BaseType)
                hierarchy.Insert(0, t.Name);
            // A derived entity keeps a row of its own even when all its columns are inherited.
            ec.Tables = ec.Columns.Select(p => p.Table).Concat(new[] { ec.MappingName }).Distinct()
                .OrderBy(t => t == ec.MappingName ? int.MaxValue : hierarchy.IndexOf(t)).ToArray();
            return ec;
        }

        static FieldInfo FindField(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            return null;
        }
    }
}
