// Replacement of NBear.Common's query expressions (PropertyItem, WhereClip, OrderByClip, ExpressionFactory):
// the members this project calls. The original is not served by any registry. An expression is a list
// of parts (SQL text, nested expressions, values); it becomes SQL with parameters only when a gateway
// writes it against the entity being queried (see SqlBuilder in Gateway.cs).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NBear.Data;

namespace NBear.Common
{
    public class ExpressionClip
    {
        // string = SQL ([x] quoting and {Property} allowed), ExpressionClip, Value, or NamedValue
        internal readonly List<object> Parts = new List<object>();

        internal bool IsEmpty
        {
            get { return Parts.Count == 0; }
        }

        internal virtual void Write(SqlBuilder sql)
        {
            foreach (var part in Parts) sql.Write(part);
        }
    }

    internal sealed class Value
    {
        internal readonly object Data;

        internal Value(object data)
        {
            Data = data;
        }
    }

    internal sealed class NamedValue
    {
        internal readonly string Name;
        internal readonly object Data;

        internal NamedValue(string name, object data)
        {
            Name = name;
            Data = data;
        }
    }

    /// <summary>A column named by its property (or column) name, resolved against the given entity type or the queried one.</summary>
    public class PropertyItem : ExpressionClip
    {
        public PropertyItem()
        {
        }

        public PropertyItem(string propertyName)
        {
            PropertyName = propertyName;
        }

        public PropertyItem(string propertyName, string entityTypeName)
        {
            PropertyName = propertyName;
            EntityTypeName = entityTypeName;
        }

        public PropertyItem(string propertyName, string entityTypeName, string aliasName)
            : this(propertyName, entityTypeName)
        {
            TableAliasName = aliasName;
        }

        public PropertyItem(string propertyName, EntityConfiguration ec)
            : this(propertyName, ec.Name)
        {
        }

        public string PropertyName { get; set; }
        public string EntityTypeName { get; set; }
        public string TableAliasName { get; set; }

        public string N
        {
            get { return PropertyName; }
        }

        internal override void Write(SqlBuilder sql)
        {
            sql.Text.Append(sql.Column(this));
        }

        public static WhereClip operator ==(PropertyItem left, object right)
        {
            return Compare(left, right == null ? " IS NULL" : " = ", right);
        }

        public static WhereClip operator !=(PropertyItem left, object right)
        {
            return Compare(left, right == null ? " IS NOT NULL" : " <> ", right);
        }

        public static WhereClip operator >=(PropertyItem left, object right)
        {
            return Compare(left, " >= ", right);
        }

        public static WhereClip operator <=(PropertyItem left, object right)
        {
            return Compare(left, " <= ", right);
        }

        public static WhereClip operator <(PropertyItem left, object right)
        {
            return Compare(left, " < ", right);
        }

        public static WhereClip operator >(PropertyItem left, object right)
        {
            return Compare(left, " > ", right);
        }

        /// <summary>The column's text holds the value (LIKE, with the value's wildcards escaped).</summary>
        public WhereClip Contains(string value)
        {
            return Compare(this, " LIKE ", "%" + value.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_") + "%");
        }

        public WhereClip In(object[] values)
        {
            var where = new WhereClip();
            if (values.Length == 0)
            {
                where.Parts.Add("1 = 0");
                return where;
            }
            where.Parts.Add(this);
            where.Parts.Add(" IN (");
            for (int i = 0; i < values.Length; i++)
            {
                if (i > 0) where.Parts.Add(", ");
                where.Parts.Add(new Value(values[i]));
            }
            where.Parts.Add(")");
            return where;
        }

        static WhereClip Compare(PropertyItem left, string op, object right)
        {
            var where = new WhereClip();
            where.Parts.Add(left);
            where.Parts.Add(op);
            if (right != null) where.Parts.Add(right as ExpressionClip ?? (object)new Value(right));
            return where;
        }
    }

    /// <summary>A condition; null and All both mean "every row".</summary>
    public class WhereClip : ExpressionClip
    {
        public WhereClip()
        {
        }

        /// <summary>A condition written in SQL; parameters it names as @name take the given values.</summary>
        public WhereClip(string sql, string[] paramNames, DbType[] paramTypes, object[] paramValues)
        {
            Parts.Add(sql);
            for (int i = 0; paramNames != null && i < paramNames.Length; i++)
                Parts.Add(new NamedValue(paramNames[i], paramValues[i]));
        }

        public static WhereClip All
        {
            get { return new WhereClip(); }
        }

        public static bool IsNullOrEmpty(WhereClip where)
        {
            return ReferenceEquals(where, null) || where.IsEmpty;
        }

        public static WhereClip operator &(WhereClip left, WhereClip right)
        {
            if (IsNullOrEmpty(left)) return right ?? All;
            return IsNullOrEmpty(right) ? left : Combine(left, " AND ", right);
        }

        public static WhereClip operator |(WhereClip left, WhereClip right)
        {
            return IsNullOrEmpty(left) || IsNullOrEmpty(right) ? All : Combine(left, " OR ", right);
        }

        // Both false, so && and || always combine through & and |.
        public static bool operator true(WhereClip where)
        {
            return false;
        }

        public static bool operator false(WhereClip where)
        {
            return false;
        }

        static WhereClip Combine(WhereClip left, string op, WhereClip right)
        {
            var where = new WhereClip();
            where.Parts.AddRange(new object[] { "(", left, ")", op, "(", right, ")" });
            return where;
        }
    }

    public static class WhereClipExtensions
    {
        /// <summary>A copy that can be appended to; an extension so that a null condition (every row) gives All.</summary>
        public static WhereClip Clone(this WhereClip where)
        {
            var copy = new WhereClip();
            if (!ReferenceEquals(where, null)) copy.Parts.AddRange(where.Parts);
            return copy;
        }
    }

    /// <summary>ORDER BY text such as "DateCreated DESC"; names of mapped properties become their columns.</summary>
    public class OrderByClip
    {
        internal readonly string Text;

        public OrderByClip(string orderBy)
        {
            Text = orderBy;
        }

        public static OrderByClip Default
        {
            get { return new OrderByClip(null); }
        }
    }

    public enum QueryOperator
    {
        Equal
    }

    public static class ExpressionFactory
    {
        /// <summary>Appends "AND left = right" to the condition in place.</summary>
        public static void AppendWhereAnd(WhereClip clip, ExpressionClip left, QueryOperator op, ExpressionClip right)
        {
            if (!clip.IsEmpty)
            {
                clip.Parts.Insert(0, "(");
                clip.Parts.Add(") AND ");
            }
            clip.Parts.AddRange(new object[] { left, " = ", right });
        }

        /// <summary>A column written as Table.Column.</summary>
        public static ExpressionClip CreateColumnExpression(string column, DbType type)
        {
            var e = new ExpressionClip();
            e.Parts.Add("[" + string.Join("].[", column.Split('.')) + "]");
            return e;
        }

        public static ExpressionClip CreateParameterExpression(DbType type, object value)
        {
            var e = new ExpressionClip();
            e.Parts.Add(new Value(value));
            return e;
        }
    }
}
