/*
 * Builds, at run time, a subclass of an entity type that exposes chosen "Child.Property" values as
 * flat read-only properties. It copies each source item into an instance of that subclass and
 * returns the items in a filterable binding list. The list keeps the full item set and a view
 * built lazily from the current Filter text. Reads, counts and enumeration go to the view, while
 * adds, inserts and removals change the full set and drop the view so the next read rebuilds it.
 * ListChanged subscribers are kept by the list and re-attached to whichever view is current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;

using NBear.Common;
using NBear.Data;
using Rennoria.Interfaces;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Text.RegularExpressions;

namespace Rennoria.Common
{
    /// <summary>
    /// DataSource的辅助方法
    /// </summary>
    public static class DataSourceHelper
    {
        #region 实现数据源多重属性本地化转换

        /// <summary>
        /// 通过IL类，把所有属性转换为真实的实体类，然后进行自动转换
        /// </summary>
        /// <typeparam name="T">元始类型名</typeparam>
        /// <param name="src">数据源</param>
        /// <param name="additionalProperties">需要附加的子属性，如“DisplayPanel.CurrentState”</param>
        /// <returns>转换过的数据</returns>
        public static System.Collections.IList GenerateProperties<T>(this IEnumerable<T> src, params string[] additionalProperties) where T : class
        {
            // With the default '.' splitter the flat property keeps the path as its name, so
            // "DisplayPanel.CurrentState" becomes a property literally named
            // "DisplayPanel.CurrentState".
            return src.GenerateProperties<T>('.', additionalProperties);
        }

        /// <summary>
        /// 通过IL类，把所有属性转换为真实的实体类，然后进行自动转换
        /// </summary>
        /// <typeparam name="T">元始类型名</typeparam>
        /// <param name="src">数据源</param>
        /// <param name="additionalProperties">需要附加的子属性，如“DisplayPanel.CurrentState”</param>
        /// <param name="splitter">替代'_'的分割符</param>
        /// <returns>转换过的数据</returns>
        public static System.Collections.IList GenerateProperties<T>(this IEnumerable<T> src, char splitter, params string[] additionalProperties) where T : class
        {
            // The generated type is built once per type name and property list, then reused by
            // later calls with the same arguments.
            var extType = CreateExtendedType<T>(splitter, additionalProperties);

            // src is enumerated twice, once to count and once to copy, so it must yield the same
            // items both times. Array.CreateInstance gives a real extType[], which fits the list's
            // IEnumerable<TItemType> constructor.
            var newItems = Array.CreateInstance(extType, src.Count());
            int i = 0;
            object item = null;
            EnumerableExtensions.ForEach(src, a =>
            {
                // item is passed by ref, so whatever ConvertTo leaves in it is what gets stored;
                // the flat getters need no copying because they read the inherited child property.
                item = ConversionHelper.CreateInstance(extType);
                ConversionHelper.ConvertTo<T>(a, ref item);
                newItems.SetValue(item, i++);
            });

            // The list type can only be closed over extType through reflection, so callers get it
            // as the non-generic IList; GetArrayItemType on it returns the generated type.
            return (System.Collections.IList)Activator.CreateInstance(typeof(FilteredBindingList<>).MakeGenericType(new Type[] { extType }), newItems);
        }

        /// <summary>
        /// One run-only dynamic assembly and module, created on first use, hold every generated
        /// type for the rest of the process.
        /// </summary>
        static AssemblyBuilder assemblyBuilder;
        static ModuleBuilder moduleBuilder;

        /// <summary>
        /// 创建扩展类型
        /// </summary>
        /// <typeparam name="T">类名称</typeparam>
        /// <param name="splitter">替代'_'的分割符</param>
        /// <param name="additionalProperties">需要附加的子属性，如“DisplayPanel.CurrentState”</param>
        /// <returns>扩展类型</returns>
        private static Type CreateExtendedType<T>(char splitter, string[] additionalProperties)
        {
            if (assemblyBuilder == null)
            {
                assemblyBuilder =
                    AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Rennoria.ExtendedTypes"), AssemblyBuilderAccess.Run);
            }
            if (moduleBuilder == null)
            {
                moduleBuilder = assemblyBuilder.DefineDynamicModule("Main");
            }

            // For example T = Order with "DisplayPanel.CurrentState" gives
            // "ExtendedOrder_DisplayPanel.CurrentState". The splitter is not part of the name, so
            // a later call that differs only in splitter gets the type built first.
            string extType = "Extended" + typeof(T).Name + "_" + string.Join("_", additionalProperties);
            // Returns null until a type of this name has been created in the module, which is what
            // makes the generated types reusable.
            var ret = moduleBuilder.GetType(extType);
            if (ret == null)
            {
                var type = moduleBuilder.DefineType(extType,
                    TypeAttributes.Public
                    | TypeAttributes.AutoClass | TypeAttributes.BeforeFieldInit);
                type.SetCustomAttribute(new CustomAttributeBuilder(typeof(SerializableAttribute).GetConstructor(Type.EmptyTypes), new object[] { }));
                // Deriving from T lets ConvertTo<T> treat the new instance as a T and keeps every
                // public member of T visible to data binding.
                type.SetParent(typeof(T));

                // The constructor only chains to T's public parameterless constructor, so T must
                // have one.
                var newconst = type.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, Type.EmptyTypes);
                var ilcon = newconst.GetILGenerator();
                ilcon.Emit(OpCodes.Ldarg_0);
                ilcon.Emit(OpCodes.Call, typeof(T).GetConstructor(Type.EmptyTypes));
                ilcon.Emit(OpCodes.Ret);

                additionalProperties.ToList().ForEach(a =>
                {
                    string[] strs = a.Split('.');
                    // Each entry must have exactly two segments: a public property of T, then a
                    // public property of that property's type. "A.B.C" or "A" is rejected here.
                    if (strs.Length != 2)
                    {
                        throw new ArgumentNullException("属性名称不正确，应为 ChildProperty.PropertyName");
                    }
                    string subprop = strs[0];
                    string endprop = strs[1];

                    // A name that T or the child type lacks leaves pi or subpi null, and the call
                    // on the following line fails.
                    var pi = typeof(T).GetProperty(subprop);
                    var subType = pi.PropertyType;
                    var subpi = subType.GetProperty(endprop);
                    var itemType = subpi.PropertyType;

                    // The flat name joins the two segments with the splitter: '_' turns
                    // "DisplayPanel.CurrentState" into "DisplayPanel_CurrentState".
                    PropertyBuilder propertyBuilder = type.DefineProperty(string.Join(splitter.ToString(), strs), PropertyAttributes.None, itemType, null);
                    var getBuilder = type.DefineMethod("get_" + propertyBuilder.Name, MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.HideBySig, itemType, null);
                    var ilgen = getBuilder.GetILGenerator();
                    var lb = ilgen.DefineLabel();
                    var lb0 = ilgen.DefineLabel();
                    // Local 0 holds the result and local 1 holds the flag saying whether the child
                    // is null.
                    ilgen.DeclareLocal(itemType);
                    ilgen.DeclareLocal(typeof(bool));
                    ilgen.Emit(OpCodes.Nop);
                    // The child getter is called on this and compared with null; a null child
                    // jumps to the default-value branch.
                    ilgen.Emit(OpCodes.Ldarg_0);
                    ilgen.EmitCall(OpCodes.Call, pi.GetGetMethod(), null);
                    ilgen.Emit(OpCodes.Ldnull);
                    ilgen.Emit(OpCodes.Ceq);
                    ilgen.Emit(OpCodes.Stloc_1);
                    ilgen.Emit(OpCodes.Ldloc_1);
                    ilgen.Emit(OpCodes.Brtrue_S, lb);
                    // A non-null child is read a second time, and its property getter is called
                    // virtually on it.
                    ilgen.Emit(OpCodes.Ldarg_0);
                    ilgen.EmitCall(OpCodes.Call, pi.GetGetMethod(), null);
                    ilgen.EmitCall(OpCodes.Callvirt, subpi.GetGetMethod(), null);
                    ilgen.Emit(OpCodes.Stloc_0);
                    ilgen.Emit(OpCodes.Br_S, lb0);
                    ilgen.MarkLabel(lb);
                    // A null child yields default(itemType) from Default<T>.Value, so value-type
                    // results become zero or false instead of failing.
                    ilgen.EmitCall(OpCodes.Call, typeof(Default<>).MakeGenericType(new Type[] { itemType }).GetProperty("Value").GetGetMethod(), null);
                    ilgen.Emit(OpCodes.Stloc_0);
                    ilgen.MarkLabel(lb0);
                    ilgen.Emit(OpCodes.Ldloc_0);
                    ilgen.Emit(OpCodes.Ret);

                    // No setter is defined, so every flat property is read-only.
                    propertyBuilder.SetGetMethod(getBuilder);

                    Console.WriteLine();
                });

                // CreateType seals the type; from here on moduleBuilder.GetType finds it by name,
                // and no properties can be added.
                ret = type.CreateType();
            }

            return ret;
        }

        /// <summary>
        /// 有过滤功能的BindingList
        /// </summary>
        /// <typeparam name="TItemType">类型名</typeparam>
        internal sealed class FilteredBindingList<TItemType> :
            IList<TItemType>, IEntityArrayList, System.Collections.IList, IBindingList, IBindingListView
            where TItemType : class, new()
        {
            #region 数据源
            public FilteredBindingList()
            {
                _bindingList = new BindingList<TItemType>();
            }

            /// <summary>
            /// The source is copied into a new List, so later changes to the source sequence do not
            /// reach this list.
            /// </summary>
            public FilteredBindingList(IEnumerable<TItemType> source)
            {
                _bindingList = new BindingList<TItemType>(source.ToList<TItemType>());
            }
            #endregion

            #region 过滤和排序
            /// <summary>
            /// The full item set. Add, Insert, Remove, RemoveAt and Clear change only this list and
            /// then null _filteredList.
            /// </summary>
            System.ComponentModel.BindingList<TItemType> _bindingList;
            /// <summary>
            /// The current view. Null means it must be rebuilt. With no filter it is the same
            /// object as _bindingList; with a filter it is a separate BindingList holding the
            /// matching items.
            /// </summary>
            System.ComponentModel.BindingList<TItemType> _filteredList;

            /// <summary>
            /// Set only by ApplySort(ListSortDescriptionCollection) and returned by
            /// SortDescriptions.
            /// </summary>
            private ListSortDescriptionCollection _listSortDescriptionCollection;

            /// <summary>
            /// Subscribers added through ListChanged. They receive the events of the current view
            /// and the Reset raised when Filter changes.
            /// </summary>
            ListChangedEventHandler _listChangedHandlers;
            /// <summary>
            /// The view whose ListChanged event is routed into OnViewListChanged, tracked so that a
            /// rebuilt view replaces it exactly once.
            /// </summary>
            BindingList<TItemType> _hookedList;

            void OnViewListChanged(object sender, ListChangedEventArgs e)
            {
                // The delegate is read once, so a subscriber removed between the check and the
                // call cannot leave it null. The sender passed on is the view, not this list.
                var handlers = _listChangedHandlers;
                if (handlers != null)
                {
                    handlers(sender, e);
                }
            }

            /// <summary>
            /// Static per closed list type, so lists of the same item type share these cached
            /// delegates.
            /// </summary>
            static System.Func<TItemType, string, object, bool> _EqualsFilter;
            static System.Func<TItemType, string, object, bool> _ContainsFilter;
            static System.Func<TItemType, string, object, bool> _LessThanFilter;
            static System.Func<TItemType, string, object, bool> _LessThanAndEqualsFilter;
            static System.Func<TItemType, string, object, bool> _GreatThanFilter;
            static System.Func<TItemType, string, object, bool> _GreatThanAndEqualsFilter;

            void ItemChanged(object sender, ListChangedEventArgs e)
            {
                Console.WriteLine(e);
            }

            /// <summary>
            /// Filter like:
            /// "LastName LIKE 'A%'"           Displays all rows with LastName values that begin with 'A'. 
            /// "Process like 'PA-2'" Displays all rows whose process is PA-2
            /// </summary>
            bool ContainFilter(TItemType customer)
            {
                if (string.IsNullOrEmpty(this.Filter))
                    return true;

                // Supported comparisons are "Name == 'v'", "!=", "~=" (substring), ">=", ">", "<="
                // and "<". A filter holding && or || is split into such comparisons.
                var hasAndOr = Regex.IsMatch(this.Filter, @"\|\||&&");
                if (!hasAndOr)
                {
                    System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Match.Empty;
                    return ContainSingleFilter(this.Filter, customer, out m);
                }
                else
                {
                    return ContainMultFilter(this.Filter, customer);
                }
            }

            bool ContainSingleFilter(string filter, TItemType customer, out System.Text.RegularExpressions.Match m)
            {
                // Operators are tried in this order, and the first one that matches decides.
                // Two-character operators come before the one-character ones they start with, so
                // "Age >= 5" is not read as ">" with the value "= 5".
                if (GetFilterValue(filter, "==", out m))
                {
                    // The value is always the captured text, never null; a filter with no value
                    // yields an empty string.
                    return EqualsFilter(customer, m.Groups["name"].Value, m.Groups["value"].Value);
                }
                if (GetFilterValue(filter, "!=", out m))
                {
                    return !EqualsFilter(customer, m.Groups["name"].Value, m.Groups["value"].Value);
                }
                if (GetFilterValue(filter, "~=", out m))
                {
                    return ContainsFilter(customer, m.Groups["name"].Value, m.Groups["value"].Value);
                }
                if (GetFilterValue(filter, ">=", out m))
                {
                    return GreatThanAndEqualsFilter(customer, m.Groups["name"].Value, m.Groups["value"].Value);
                }
                if (GetFilterValue(filter, ">", out m))
                {
                    return GreatThanFilter(customer, m.Groups["name"].Value, m.Groups["value"].Value);
                }
                if (GetFilterValue(filter, "<=", out m))
                {
                    return LessThanAndEqualsFilter(customer, m.Groups["name"].Value, m.Groups["value"].Value);
                }
                if (GetFilterValue(filter, "<", out m))
                {
                    return LessThanFilter(customer, m.Groups["name"].Value, m.Groups["value"].Value);
                }
                return false;
            }

            bool ContainMultFilter(string filter, TItemType customer)
            {
                // && is split first and its pieces are not split again, so a filter mixing && and
                // || treats each && piece as a single comparison.
                var filters = Regex.Split(filter, @"&&");
                System.Text.RegularExpressions.Match m;
                bool? ret = null;
                if (filters.Length > 1)
                {
                    m = System.Text.RegularExpressions.Match.Empty;
                    EnumerableExtensions.ForEachWhile(filters, a =>
                    {
                        var m0 = ContainSingleFilter(a, customer, out m);
                        // ret becomes the AND of the parts evaluated. For "A == 1 && B == 2" with
                        // A = 1 and B = 3, ret goes true then false, and the callback asks
                        // ForEachWhile to stop.
                        ret = (ret == null ? new bool?(m0) : (m0 ? ret : false));
                        if (!m0)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    });

                    return ret ?? false;
                }
                // Reached only when there is no && in the filter.
                filters = Regex.Split(filter, @"\|\|");
                if (filters.Length > 1)
                {
                    m = System.Text.RegularExpressions.Match.Empty;
                    EnumerableExtensions.ForEachWhile(filters, a =>
                    {
                        var m0 = ContainSingleFilter(a, customer, out m);
                        // ret becomes the OR of the parts evaluated, and the callback asks to stop
                        // once it is true.
                        ret = (ret == null ? new bool?(m0) : (m0 ? true : ret));
                        if (ret ?? false)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    });

                    return ret ?? false;
                }

                return ret ?? false;
            }

            bool GetFilterValue(string filter, out System.Text.RegularExpressions.Match m)
            {
                return GetFilterValue(this.Filter, filter, out m);
            }

            bool GetFilterValue(string filter, string operation, out System.Text.RegularExpressions.Match m)
            {
                // The match is unanchored and case-insensitive, and the operation is inserted as
                // regex text. For "Name == 'Ann'" it captures name "Name" and value "Ann". Names
                // may contain dots and $. An unquoted value runs up to the next quote or the end,
                // so trailing spaces stay in it.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<name>[a-zA-Z0-9\.\$]+)\s*(?<operation>" + operation + @")\s*'*(?<value>[^']+)?'*", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (!string.IsNullOrEmpty(filter))
                {
                    m = re.Match(filter);
                    return m.Success;
                }
                m = System.Text.RegularExpressions.Match.Empty;
                return false;
            }

            BindingList<TItemType> GetFilteredBindingList()
            {
                // The view is rebuilt only after Filter is set or an item is added, inserted,
                // removed or cleared.
                if (_filteredList == null)
                {
                    // A filtered view is a snapshot copy of the matching items. Edits to the full
                    // list appear in the view only after something nulls _filteredList.
                    if (!string.IsNullOrEmpty(this.Filter))
                    {
                        var result = _bindingList.Where<TItemType>(ContainFilter).ToList<TItemType>();
                        _filteredList = new BindingList<TItemType>(result);
                    }
                    else
                    {
                        _filteredList = _bindingList;
                    }
                }
                // When the view object changes, the old view is unhooked and the new one hooked,
                // so subscribers never get events from a stale view.
                if (_hookedList != _filteredList)
                {
                    if (_hookedList != null)
                    {
                        _hookedList.ListChanged -= OnViewListChanged;
                    }
                    _filteredList.ListChanged += OnViewListChanged;
                    _hookedList = _filteredList;
                }
                return _filteredList;
            }

            public void ApplySort(ListSortDescriptionCollection sorts)
            {
                // The view is reordered in place by stable sorts from the last description to the
                // first, so the first decides the order and each later one orders its ties.
                SetSortStringList(sorts);

                // With no filter the view is _bindingList itself, so sorting reorders the full
                // set. With a filter only the copy is reordered, and that order is lost at the
                // next rebuild.
                var view = GetFilteredBindingList();
                var items = view.ToList();
                // For example, [Name ascending, Age descending] sorts by Age first, then by Name,
                // so Name ends up deciding the order. Property values must be comparable with each
                // other or OrderBy throws.
                foreach (ListSortDescription item in sorts.Cast<ListSortDescription>().Reverse())
                {
                    items = (item.SortDirection == ListSortDirection.Ascending
                        ? items.OrderBy(x => item.PropertyDescriptor.GetValue(x))
                        : items.OrderByDescending(x => item.PropertyDescriptor.GetValue(x))).ToList();
                }
                // Item events are silenced while the view is rewritten in place, and ResetBindings
                // then raises a single Reset.
                view.RaiseListChangedEvents = false;
                for (int i = 0; i < items.Count; i++)
                {
                    view[i] = items[i];
                }
                view.RaiseListChangedEvents = true;
                view.ResetBindings();
            }

            /// <summary>
            /// Caches a delegate to the static handler on first use; the other five filter
            /// properties below follow the same pattern.
            /// </summary>
            private System.Func<TItemType, string, object, bool> EqualsFilter
            {
                get
                {
                    if (_EqualsFilter == null)
                    {
                        _EqualsFilter = EqualsFilterHandler;
                    }
                    return _EqualsFilter;
                }
            }

            private System.Func<TItemType, string, object, bool> ContainsFilter
            {
                get
                {
                    if (_ContainsFilter == null)
                    {
                        _ContainsFilter = ContainsFilterHandler;
                    }
                    return _ContainsFilter;
                }
            }

            private System.Func<TItemType, string, object, bool> LessThanFilter
            {
                get
                {
                    if (_LessThanFilter == null)
                    {
                        _LessThanFilter = LessThanFilterHandler;
                    }
                    return _LessThanFilter;
                }
            }

            private System.Func<TItemType, string, object, bool> GreatThanFilter
            {
                get
                {
                    if (_GreatThanFilter == null)
                    {
                        _GreatThanFilter = GreatThanFilterHandler;
                    }
                    return _GreatThanFilter;
                }
            }

            private System.Func<TItemType, string, object, bool> LessThanAndEqualsFilter
            {
                get
                {
                    if (_LessThanAndEqualsFilter == null)
                    {
                        _LessThanAndEqualsFilter = LessThanAndEqualsFilterHandler;
                    }
                    return _LessThanAndEqualsFilter;
                }
            }

            private System.Func<TItemType, string, object, bool> GreatThanAndEqualsFilter
            {
                get
                {
                    if (_GreatThanAndEqualsFilter == null)
                    {
                        _GreatThanAndEqualsFilter = GreatThanAndEqualsFilterHandler;
                    }
                    return _GreatThanAndEqualsFilter;
                }
            }

            static bool EqualsFilterHandler(TItemType currentCustomer, string propertyName, object value)
            {
                // The property is read through ConversionHelper.GetProperty using the trimmed
                // name, so dotted names are passed on as written.
                var ps = ConversionHelper.GetProperty(currentCustomer, propertyName.Trim());
                if (ps == null)
                    return ((string.IsNullOrEmpty(Convert.ToString(value))) || (value != null && Convert.ToString(value).ToUpper() == "NULL"));
                // The comparison is case-sensitive and uses string forms: an Age of 30 matches
                // "30" but not "030".
                return ps.ToString().Equals(value);
            }

            static bool ContainsFilterHandler(TItemType currentCustomer, string propertyName, object value)
            {
                var ps = ConversionHelper.GetProperty(currentCustomer, propertyName.Trim());
                // Values taken from the filter text are never null, so a null property never
                // matches ~=.
                if (ps == null)
                    return value == null;
                // Substring test on string forms: "PA-2" ~= "A-" is true.
                return ps.ToStr().Contains(value.ToStr());
            }

            static bool LessThanFilterHandler(TItemType currentCustomer, string propertyName, object value)
            {
                // pi looks up the untrimmed name and is used only when the value is null, to
                // supply the declared type.
                var pi = typeof(TItemType).GetProperty(propertyName);
                var ps = ConversionHelper.GetProperty(currentCustomer, propertyName.Trim());
                Type itemType = ps == null ? pi.PropertyType : ps.GetType();
                // A boxed value never reports Nullable<>, so only a declared type such as int? can
                // need unwrapping; it becomes int so the text can be converted.
                if (itemType.Name == typeof(Nullable<>).Name)
                {
                    itemType = itemType.GetGenericArguments()[0];
                }

                // The filter text is converted to the property's type, so "30" becomes Int32 30.
                // Text that does not convert makes this throw.
                var v = Convert.ChangeType(value, itemType);
                var r = Comparer.Default.Compare(ps, v);
                // Any negative compare result counts as less.
                return r < 0;
            }

            static bool LessThanAndEqualsFilterHandler(TItemType currentCustomer, string propertyName, object value)
            {
                // Same steps as LessThanFilterHandler. Comparer.Default places null below every
                // value, so a null property passes < and <= and fails > and >=.
                var pi = typeof(TItemType).GetProperty(propertyName);
                var ps = ConversionHelper.GetProperty(currentCustomer, propertyName.Trim());
                Type itemType = ps == null ? pi.PropertyType : ps.GetType();
                if (itemType.Name == typeof(Nullable<>).Name)
                {
                    itemType = itemType.GetGenericArguments()[0];
                }

                var v = Convert.ChangeType(value, itemType);
                var r = Comparer.Default.Compare(ps, v);
                return r <= 0;
            }

            static bool GreatThanFilterHandler(TItemType currentCustomer, string propertyName, object value)
            {
                // Same steps as LessThanFilterHandler. For example, Age 42 compared with "30"
                // gives a positive result, so the item matches.
                var pi = typeof(TItemType).GetProperty(propertyName);
                var ps = ConversionHelper.GetProperty(currentCustomer, propertyName.Trim());
                Type itemType = ps == null ? pi.PropertyType : ps.GetType();
                if (itemType.Name == typeof(Nullable<>).Name)
                {
                    itemType = itemType.GetGenericArguments()[0];
                }

                var v = Convert.ChangeType(value, itemType);
                var r = Comparer.Default.Compare(ps, v);
                return r > 0;
            }

            static bool GreatThanAndEqualsFilterHandler(TItemType currentCustomer, string propertyName, object value)
            {
                // Same steps as LessThanFilterHandler, keeping results of zero or above.
                var pi = typeof(TItemType).GetProperty(propertyName);
                var ps = ConversionHelper.GetProperty(currentCustomer, propertyName.Trim());
                Type itemType = ps == null ? pi.PropertyType : ps.GetType();
                if (itemType.Name == typeof(Nullable<>).Name)
                {
                    itemType = itemType.GetGenericArguments()[0];
                }

                var v = Convert.ChangeType(value, itemType);
                var r = Comparer.Default.Compare(ps, v);
                return r >= 0;
            }

            string _filterString;

            public string Filter
            {
                get
                {
                    return _filterString;
                }
                set
                {
                    _filterString = value;
                    // Dropping the view forces the next read to refilter everything.
                    _filteredList = null;
                    var handlers = _listChangedHandlers;
                    // With no subscribers the view is left null and rebuilt by the next read. With
                    // subscribers it is rebuilt first, so they are hooked to the new view before
                    // the Reset (index -1) reaches them.
                    if (handlers != null)
                    {
                        GetFilteredBindingList();
                        handlers(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
                    }
                }
            }

            public void RemoveFilter()
            {
                // Clearing the filter makes the view the full list again.
                this.Filter = null;
            }

            public ListSortDescriptionCollection SortDescriptions
            {
                get
                {
                    return _listSortDescriptionCollection;
                }
            }

            void SetSortStringList(ListSortDescriptionCollection sorts)
            {
                _listSortDescriptionCollection = sorts;
            }


            /// <summary>
            /// Multi-column sorting is done by ApplySort(ListSortDescriptionCollection) above, not
            /// by the view.
            /// </summary>
            public bool SupportsAdvancedSorting
            {
                get { return true; }
            }

            public bool SupportsFiltering
            {
                get { return true; }
            }
            #endregion

            #region IBindingList 成员

            /// <summary>
            /// AddIndex, ApplySort, Find, RemoveIndex, RemoveSort and the sort and search
            /// properties below all go to the current view, a plain BindingList&lt;T&gt;.
            /// </summary>
            public void AddIndex(PropertyDescriptor property)
            {
                ((IBindingList)GetFilteredBindingList()).AddIndex(property);
            }

            public object AddNew()
            {
                // The new item goes into the full list without dropping the view. It appears at
                // once only when no filter is active, because then the view is the same list;
                // otherwise it appears after the next rebuild.
                return _bindingList.AddNew();
            }

            public bool AllowEdit
            {
                get { return GetFilteredBindingList().AllowEdit; }
            }

            public bool AllowNew
            {
                get { return GetFilteredBindingList().AllowNew; }
            }

            public bool AllowRemove
            {
                get { return GetFilteredBindingList().AllowRemove; }
            }

            public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
            {
                ((IBindingList)GetFilteredBindingList()).ApplySort(property, direction);
            }

            public int Find(PropertyDescriptor property, object key)
            {
                return ((IBindingList)GetFilteredBindingList()).Find(property, key);
            }

            public bool IsSorted
            {
                get { return ((IBindingList)GetFilteredBindingList()).IsSorted; }
            }

            public event ListChangedEventHandler ListChanged
            {
                // Handlers are kept here and receive the events of whichever view is current; a
                // filter change raises a reset.
                add { _listChangedHandlers += value; GetFilteredBindingList(); }
                // The view stays hooked; OnViewListChanged keeps forwarding to whatever
                // subscribers remain.
                remove { _listChangedHandlers -= value; }
            }

            public void RemoveIndex(PropertyDescriptor property)
            {
                ((IBindingList)GetFilteredBindingList()).RemoveIndex(property);
            }

            public void RemoveSort()
            {
                ((IBindingList)GetFilteredBindingList()).RemoveSort();
            }

            public ListSortDirection SortDirection
            {
                get { return ((IBindingList)GetFilteredBindingList()).SortDirection; }
            }

            public PropertyDescriptor SortProperty
            {
                get { return ((IBindingList)GetFilteredBindingList()).SortProperty; }
            }

            public bool SupportsChangeNotification
            {
                get { return ((IBindingList)GetFilteredBindingList()).SupportsChangeNotification; }
            }

            public bool SupportsSearching
            {
                get { return ((IBindingList)GetFilteredBindingList()).SupportsSearching; }
            }

            public bool SupportsSorting
            {
                get { return ((IBindingList)GetFilteredBindingList()).SupportsSorting; }
            }

            #endregion

            #region IList 成员

            public int Add(object value)
            {
                // Returns the item's index in the rebuilt view: -1 if the filter excludes it, and
                // 0 if the item was already in the full list.
                return AddHandler(value);
            }

            public void Clear()
            {
                ClearHandler();
            }

            public bool Contains(object value)
            {
                // Contains and IndexOf search only the view. A filtered-out item reports false
                // here, yet Add still ignores it as a duplicate because Add checks the full list.
                return ((System.Collections.IList)GetFilteredBindingList()).Contains(value);
            }

            public int IndexOf(object value)
            {
                return ((System.Collections.IList)GetFilteredBindingList()).IndexOf(value);
            }

            public void Insert(int index, object value)
            {
                // The index refers to the full list, while the indexer and IndexOf refer to the
                // view.
                InsertHandler(index, value);
            }

            public bool IsFixedSize
            {
                // IsFixedSize and IsReadOnly come from the full list, which is the list that takes
                // changes.
                get { return ((System.Collections.IList)_bindingList).IsFixedSize; }
            }

            public bool IsReadOnly
            {
                get { return ((System.Collections.IList)_bindingList).IsReadOnly; }
            }

            public void Remove(object value)
            {
                RemoveHandler(value);
            }

            public void RemoveAt(int index)
            {
                // The index is checked against the full list's count, but the item is fetched from
                // the view, so it is a view index.
                RemoveAtHandler(index);
            }

            /// <summary>
            /// Writes go into the view. With a filter active the view is a copy, so the write does
            /// not reach the full list and is lost at the next rebuild.
            /// </summary>
            public object this[int index]
            {
                get
                {
                    return GetFilteredBindingList()[index];
                }
                set
                {
                    ((System.Collections.IList)GetFilteredBindingList())[index] = value;
                }
            }

            #endregion

            #region ICollection 成员

            public void CopyTo(Array array, int index)
            {
                ((System.Collections.ICollection)GetFilteredBindingList()).CopyTo(array, index);
            }

            /// <summary>
            /// Count and enumeration reflect the view, so they show only the items the filter
            /// currently keeps.
            /// </summary>
            public int Count
            {
                get { return GetFilteredBindingList().Count; }
            }

            public bool IsSynchronized
            {
                get { return ((System.Collections.ICollection)GetFilteredBindingList()).IsSynchronized; }
            }

            public object SyncRoot => ((System.Collections.ICollection)GetFilteredBindingList()).SyncRoot;

            #endregion

            #region IEnumerable 成员

            public System.Collections.IEnumerator GetEnumerator()
            {
                return GetFilteredBindingList().GetEnumerator();
            }

            #endregion

            #region IEntityArrayList 成员

            /// <summary>
            /// For lists built by GenerateProperties this is the generated subclass, not T.
            /// </summary>
            public Type GetArrayItemType()
            {
                return typeof(TItemType);
            }

            /// <summary>
            /// 对象添加时的回调方法
            /// </summary>
            public EntityArrayItemChangeHandler OnAddCallbackHandler
            {
                get
                {
                    return _OnAddCallbackHandler;
                }
                set
                {
                    _OnAddCallbackHandler = value;
                }
            }

            /// <summary>
            /// 对象移除时的回调方法
            /// </summary>
            public EntityArrayItemChangeHandler OnRemoveCallbackHandler
            {
                get
                {
                    return _OnRemoveCallbackHandler;
                }
                set
                {
                    _OnRemoveCallbackHandler = value;
                }
            }

            /// <summary>
            /// 对应的属性(通常为ChildBase)
            /// </summary>
            public string PropertyName
            {
                get
                {
                    return _PropertyName;
                }
                set
                {
                    _PropertyName = value;
                }
            }

            #endregion

            #region ICollection<TItemType> 成员

            public void Add(TItemType item)
            {
                AddHandler(item);
            }

            public bool Contains(TItemType item)
            {
                return GetFilteredBindingList().Contains(item);
            }

            public void CopyTo(TItemType[] array, int arrayIndex)
            {
                GetFilteredBindingList().CopyTo(array, arrayIndex);
            }

            public bool Remove(TItemType item)
            {
                return RemoveHandler(item);
            }

            #endregion

            #region IEnumerable<TItemType> 成员

            System.Collections.Generic.IEnumerator<TItemType> System.Collections.Generic.IEnumerable<TItemType>.GetEnumerator()
            {
                return GetFilteredBindingList().GetEnumerator();
            }

            #endregion

            #region 私有方法

            int AddHandler(object value)
            {
                System.Collections.IList list = _bindingList;
                // Duplicates are checked against the full list and silently ignored, without
                // running the callback.
                if (!list.Contains(value))
                {
                    // The callback runs before the item is added, so an exception from it leaves
                    // the list unchanged.
                    if (OnAddCallbackHandler != null)
                    {
                        OnAddCallbackHandler(PropertyName, value);
                    }

                    list.Add(value);
                    _filteredList = null;
                    // IndexOf rebuilds the view because _filteredList was just nulled.
                    return IndexOf(value);
                }
                return 0;
            }

            void InsertHandler(int index, object value)
            {
                System.Collections.IList list = _bindingList;
                // Same duplicate rule as AddHandler; the index is a position in the full list.
                if (!list.Contains(value))
                {
                    if (OnAddCallbackHandler != null)
                    {
                        OnAddCallbackHandler(PropertyName, value);
                    }

                    list.Insert(index, value);
                    _filteredList = null;
                }
            }

            void AddRangeHandler(object[] values)
            {
                foreach (var item in values)
                {
                    this.AddHandler(item);
                }
            }
            bool RemoveHandler(object value)
            {
                System.Collections.IList list = _bindingList;
                // Absent items return false without running the callback; otherwise the callback
                // runs before removal.
                if (list.Contains(value))
                {
                    if (OnRemoveCallbackHandler != null)
                    {
                        OnRemoveCallbackHandler(PropertyName, value);
                    }

                    list.Remove(value);
                    _filteredList = null;
                    return true;
                }
                return false;
            }

            bool RemoveAtHandler(int index)
            {
                if (index >= _bindingList.Count)
                {
                    return false;
                }
                // this[index] reads the view, so the item removed is the one at that position in
                // the view.
                return RemoveHandler(this[index]);
            }

            void ClearHandler()
            {
                System.Collections.IList list = _bindingList;
                if (OnRemoveCallbackHandler != null)
                {
                    // Every item gets the remove callback before the list is emptied; without a
                    // callback the list is simply cleared.
                    foreach (var item in list)
                    {
                        OnRemoveCallbackHandler(PropertyName, item);
                    }
                }

                list.Clear();
                _filteredList = null;
            }

            public int IndexOf(TItemType item)
            {
                // Searches the view, so an item hidden by the filter returns -1.
                return GetFilteredBindingList().IndexOf(item);
            }

            public void Insert(int index, TItemType item)
            {
                InsertHandler(index, item);
            }

            TItemType System.Collections.Generic.IList<TItemType>.this[int index]
            {
                get
                {
                    return GetFilteredBindingList()[index];
                }
                set
                {
                    // Like the non-generic indexer, this writes into the view only.
                    GetFilteredBindingList()[index] = value;
                }
            }

            EntityArrayItemChangeHandler _OnAddCallbackHandler;

            EntityArrayItemChangeHandler _OnRemoveCallbackHandler;

            string _PropertyName;
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// 默认值
    /// </summary>
    /// <typeparam name="T">属性类型</typeparam>
    public class Default<T>
    {
        /// <summary>
        /// 默认值
        /// </summary>
        public static T Value => default(T);
    }
}
