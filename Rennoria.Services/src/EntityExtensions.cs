/*
 * Extension helpers for building NBear queries from name strings. Join turns each name into a
 * PropertyItem added to the select list and, for names carrying an alias comment, also joins the
 * referenced entity's table. AllAsItem supplies the "*" column, ToEntity fills an entity of a
 * runtime type from a row of values, and ExecuteMethod calls a one-argument method by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Rennoria.Entities;
using Rennoria.Common;
using Rennoria.Interfaces;
using NBear.Common;
using System.Linq;

using NBear.Data;

namespace Rennoria.Services
{
    /// <summary>
    /// 实体扩充方法
    /// </summary>
    public static partial class EntityExtensions
    {
        private static Dictionary<int, Type> ownerTypes = new Dictionary<int, Type>();

        /// <summary>
        /// 将某个实体表连接到选择器中
        /// </summary>
        /// <typeparam name="TEntity">实体扩充类型</typeparam>
        /// <param name="from">当前选择器</param>
        /// <param name="outWhere">条件</param>
        /// <param name="names">全部联系外键名字</param>
        /// <returns></returns>
        public static FromSection Join<TEntity>(this FromSection from, ref List<ExpressionClip> outWhere, params string[] names)
            where TEntity : BaseEntity, new()
        {
            var newEntityConfiguration = new TEntity().GetEntityConfiguration();
            // Work goes into a copy, and the caller's list is replaced only at the end.
            var newWhere = new List<ExpressionClip>(outWhere);
            var fromClip = GetFromClip(from);

            bool isInheritEntity = !string.IsNullOrEmpty(newEntityConfiguration.BaseEntity);
            PropertyConfiguration[] items = newEntityConfiguration.Properties;

            PropertyConfiguration Table = null;

            names.Each(name =>
            {
                if (!name.Contains("/*") &&
                    (name.Contains(newEntityConfiguration.MappingName) ||
                     (isInheritEntity && name.Contains(newEntityConfiguration.BaseEntity.Split('.').Last()))))
                {
                    if (name.Contains("[*]") || items.Any(p => name.Contains(p.MappingName)))
                    {
                        // Takes the text after the last dot without brackets, so
                        // "[Order].[CustomerID]" gives "CustomerID". If no property has that name,
                        // it falls back to "Customer".
                        name = name.Split('.').Last().Trim('[').Trim(']');
                        Table = newEntityConfiguration.GetPropertyConfiguration(name) ?? newEntityConfiguration.GetPropertyConfiguration(name.Replace("ID", ""));
                        // A property inherited from the base entity is bound to the base entity's
                        // table.
                        if (Table != null && Table.InheritEntityMappingName != null)
                        {
                            newWhere.Add(new PropertyItem(name, newEntityConfiguration.BaseEntity));
                            return;
                        }
                        newWhere.Add(new PropertyItem(name, newEntityConfiguration));
                        return;
                    }
                }

                if (name.Contains("/*"))
                {
                    var aliasName = name.Substring(name.IndexOf("/*") + 2, name.IndexOf("*/") - name.IndexOf("/*") - 2);
                    var entityTypeName = name.Substring(name.IndexOf("*/_") + 3, name.IndexOf("]") - name.IndexOf("*/_") - 3);

                    var columnName = name.Split('.')[1].Replace("[", "").Replace("]", "");

                    // The type is resolved from the Rennoria.Entities assembly, and its public
                    // static "_" field holds the column objects.
                    var entityType = Type.GetType("Rennoria.Entities." + entityTypeName + ", Rennoria.Entities");
                    var columns = entityType.GetField("_", BindingFlags.Static | BindingFlags.Public).GetValue(null);

                    PropertyItem columnItem = null;
                    if (columnName == "*")
                    {
                        columnItem = (columns as IColumns).AllAsItem();
                    }
                    else
                    {
                        // A named column is read from the property of that name on the columns
                        // object.
                        columnItem = ConversionHelper.CloneAs<PropertyItem>(columns.GetType().GetProperty(columnName).GetValue(columns, null), true);
                    }
                    if (entityTypeName != aliasName)
                    {
                        columnItem.TableAliasName = aliasName;
                    }
                    else
                    {
                        columnItem.TableAliasName = null;
                    }

                    newWhere.Add(columnItem as ExpressionClip);
                    // Only the join is inside the try; any exception there is discarded, and the
                    // column stays in the list.
                    try
                    {
                        // The join key is "Buyer_Customer" for an alias, or just the type name
                        // when the two are equal. Checking it keeps one join per alias even when
                        // several of its columns are listed.
                        var joinName = aliasName == entityTypeName
                            ? entityTypeName : (aliasName + "_" + entityTypeName);
                        var exist = from e in fromClip.Joins.Keys where e == joinName select e;

                        if (exist.Any() == false)
                        {
                            var entityConfig = ((Entity)Activator.CreateInstance(entityType)).GetEntityConfiguration();

                            // For the example on entity Order this gives "[Order].[BuyerID] =
                            // [Buyer_Customer].[ID]", so the current entity must have a column
                            // named as the alias plus "ID".
                            var condition = "[" + newEntityConfiguration.MappingName + "].[" + aliasName + "ID] = [" + joinName + "].[ID]";
                            // The captured from is reassigned, so later names and the return value
                            // see the added join.
                            from = from.Join(entityConfig, aliasName, new WhereClip(condition, null, null, null));
                        }
                    }
                    catch
                    { }
                }
            });

            outWhere = newWhere;

            return from;
        }

        /// <summary>
        /// 选择器中已连接的表(Joins以别名为键)
        /// </summary>
        private static FromSection GetFromClip(FromSection from)
        {
            return from;
        }

        /// <summary>
        /// 实体全部列([*])的表达式, columns为实体的__Columns
        /// </summary>
        public static PropertyItem AllAsItem(this IColumns columns)
        {
            // Columns types are nested in their entity, so the declaring type's full name, such as
            // "Rennoria.Entities.Customer", names the table.
            return new PropertyItem("*", columns.GetType().DeclaringType.FullName);
        }

        /// <summary>
        /// 将一行值转换为指定类型的实体, 同ToEntity&lt;T&gt;
        /// </summary>
        public static BaseEntity ToEntity(this object[] obj, Type entityType, params string[] props)
        {
            // entityType needs a parameterless constructor. When props are given the values go to
            // those properties; otherwise the whole row is passed to SetPropertyValues.
            BaseEntity entity = (BaseEntity)Activator.CreateInstance(entityType);
            if (props.Length > 0)
            {
                entity.SetPropertyValues(obj, props);
            }
            else
            {
                entity.SetPropertyValues(obj);
            }
            return entity;
        }

        /// <summary>
        /// 以一个参数调用对象的指定方法, 返回方法的结果
        /// </summary>
        public static object ExecuteMethod(this object obj, string methodName, object argument)
        {
            // The method is chosen by the runtime type of argument, so a null argument throws
            // NullReferenceException.
            return obj.GetType().GetMethod(methodName, new Type[] { argument.GetType() }).Invoke(obj, new object[] { argument });
        }
    }
}
