/*
 * Builds the query column set for ServiceRecord: one PropertyItem per mapped property, each tied
 * to the entity's full type name, plus a nested Customer column set for joins. The parameterless
 * constructor keeps the field initializers. The alias constructor rebuilds every PropertyItem with
 * the alias, so the same columns can be referenced under another table name in one query. Callers
 * read the columns through read-only properties, and reading Customer also prepares the nested set
 * for an inner join back to this one.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using NBear.Common;

namespace Rennoria.Entities
{
    /// <summary>
    /// This object represents the properties and methods of a ServiceRecord.
    ///服务单
    /// </summary>
	public partial class ServiceRecord
	{
	
        /// <summary>
        /// Represents the columns collection for type of ServiceRecord
        /// </summary>
        public class __Columns:Rennoria.Interfaces.IColumns
        {
            #region Alias handling
            /// <summary>
            /// Stays null after the parameterless constructor; only the alias constructor stores
            /// its argument here.
            /// </summary>
            protected string aliasName = null;
            #endregion 

		    /// <summary>
		    /// Each PropertyItem takes the entity property name first and the owning type's full
		    /// name second; the pair has to match a Property entry in ServiceRecord's embedded
		    /// configuration.
		    /// </summary>
		    protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.ServiceRecord");
		    /// <summary>
		    /// Nested column set for the related Customer entity, created once per instance and
		    /// handed out by the Customer property.
		    /// </summary>
		    protected Rennoria.Entities.Customer.__Columns _Customer = new Rennoria.Entities.Customer.__Columns();
		    /// <summary>
		    /// Built with the property name "Customer", not "CustomerID", because the
		    /// configuration's Property name is Customer and CustomerID is only its mappingName.
		    /// </summary>
		    protected PropertyItem _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.ServiceRecord");
		    protected PropertyItem _AcceptedBy = new PropertyItem("AcceptedBy", "Rennoria.Entities.ServiceRecord");
		    protected PropertyItem _DateServed = new PropertyItem("DateServed", "Rennoria.Entities.ServiceRecord");
		    protected PropertyItem _ProblemContent = new PropertyItem("ProblemContent", "Rennoria.Entities.ServiceRecord");
		    protected PropertyItem _ProblemType = new PropertyItem("ProblemType", "Rennoria.Entities.ServiceRecord");
		    protected PropertyItem _Result = new PropertyItem("Result", "Rennoria.Entities.ServiceRecord");
		    protected PropertyItem _ServiceMethod = new PropertyItem("ServiceMethod", "Rennoria.Entities.ServiceRecord");
		    protected PropertyItem _ServiceType = new PropertyItem("ServiceType", "Rennoria.Entities.ServiceRecord");
		    protected PropertyItem _Solution = new PropertyItem("Solution", "Rennoria.Entities.ServiceRecord");

            //Setup those columns for quering
            #region Ctors
		    static __Columns(){Jerome.Startup();} 
            /// <summary>
            /// Keeps the initializer values, so every item in this set has no alias.
            /// </summary>
            public __Columns(){}
            /// <summary>
            /// Creates a column set whose items all carry the given alias, for example when
            /// ServiceRecord appears twice in one query under different names.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // Each aliased item is rebuilt with the same name and type as its initializer plus
                // the alias. _Customer is not rebuilt, so the nested Customer set stays the one
                // made by the field initializer.
                _ID = new PropertyItem("ID", "Rennoria.Entities.ServiceRecord", aliasName);
                _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.ServiceRecord", aliasName);
                _AcceptedBy = new PropertyItem("AcceptedBy", "Rennoria.Entities.ServiceRecord", aliasName);
                _DateServed = new PropertyItem("DateServed", "Rennoria.Entities.ServiceRecord", aliasName);
                _ProblemContent = new PropertyItem("ProblemContent", "Rennoria.Entities.ServiceRecord", aliasName);
                _ProblemType = new PropertyItem("ProblemType", "Rennoria.Entities.ServiceRecord", aliasName);
                _Result = new PropertyItem("Result", "Rennoria.Entities.ServiceRecord", aliasName);
                _ServiceMethod = new PropertyItem("ServiceMethod", "Rennoria.Entities.ServiceRecord", aliasName);
                _ServiceType = new PropertyItem("ServiceType", "Rennoria.Entities.ServiceRecord", aliasName);
                _Solution = new PropertyItem("Solution", "Rennoria.Entities.ServiceRecord", aliasName);
            } 
            #endregion

            #region Public Properties

            /// <summary>
            ///主键
            /// </summary>
            public PropertyItem ID
            {
                // Returns the same item instance on every read; the getters never build new items.
                get
                {
                    return this._ID;
                }
            }

            /// <summary>
            ///Lazy loading mode properties
            ///客户
            /// </summary>
            public Rennoria.Entities.Customer.__Columns Customer
            {
                // Calls SetupForInnerJoin with this column set on every read and then returns the
                // same nested instance, so repeated reads reuse one Customer column set.
                get
                {
                    //add inner join table for lazy load
                    _Customer.SetupForInnerJoin(this);
                    return this._Customer;
                }
            }

            /// <summary>
            ///Customer (FK for Lazy Loading)
            ///客户
            /// </summary>
            public PropertyItem CustomerID
            {
                // Gives the item for the stored foreign key, which filters on the key value
                // itself; reading it does not call SetupForInnerJoin.
                get
                {
                    return this._CustomerID;
                }
            }

            /// <summary>
            ///AcceptedBy
            ///受理人
            /// </summary>
            public PropertyItem AcceptedBy
            {
                get
                {
                    return this._AcceptedBy;
                }
            }

            /// <summary>
            ///DateServed
            ///日期
            /// </summary>
            public PropertyItem DateServed
            {
                get
                {
                    return this._DateServed;
                }
            }

            /// <summary>
            ///ProblemContent
            ///问题描述
            /// </summary>
            public PropertyItem ProblemContent
            {
                get
                {
                    return this._ProblemContent;
                }
            }

            /// <summary>
            ///ProblemType
            ///问题类型
            /// </summary>
            public PropertyItem ProblemType
            {
                get
                {
                    return this._ProblemType;
                }
            }

            /// <summary>
            ///对故障结果的描述
            /// </summary>
            public PropertyItem Result
            {
                get
                {
                    return this._Result;
                }
            }

            /// <summary>
            ///ServiceMethod
            ///服务方式
            /// </summary>
            public PropertyItem ServiceMethod
            {
                get
                {
                    return this._ServiceMethod;
                }
            }

            /// <summary>
            ///ServiceType
            ///服务类型
            /// </summary>
            public PropertyItem ServiceType
            {
                get
                {
                    return this._ServiceType;
                }
            }

            /// <summary>
            ///Solution
            ///解决手段与措施
            /// </summary>
            public PropertyItem Solution
            {
                // Like the other getters, this returns the field fixed at construction, which is
                // aliased only when the alias constructor was used.
                get
                {
                    return this._Solution;
                }
            }
            #endregion
        }
	}
}
