/*
 * Builds the query column set for VisitCurve, with one PropertyItem per configured property, each
 * keyed by the property name and the entity's full type name. The parameterless constructor keeps
 * the field initializers. The alias constructor rebuilds all ten items with the alias, so the set
 * can address the table under another name.
 */
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using NBear.Common;

namespace Rennoria.Entities
{
    /// <summary>
    /// This object represents the properties and methods of a VisitCurve.
    ///回访曲线
    /// </summary>
	public partial class VisitCurve
	{
	
        /// <summary>
        /// Represents the columns collection for type of VisitCurve
        /// </summary>
        public class __Columns:Rennoria.Interfaces.IColumns
        {
            #region Alias handling
            /// <summary>
            /// Remains null unless the alias constructor ran.
            /// </summary>
            protected string aliasName = null;
            #endregion 

		    protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.VisitCurve");
		    /// <summary>
		    /// The three key items use the relation property names User, Customer and
		    /// HumanResource, which are the configuration's Property names, rather than the column
		    /// names UserID, CustomerID and HumanResourceID.
		    /// </summary>
		    protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.VisitCurve");
		    protected PropertyItem _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.VisitCurve");
		    protected PropertyItem _HumanResourceID = new PropertyItem("HumanResource", "Rennoria.Entities.VisitCurve");
		    /// <summary>
		    /// The items for the five smallint columns and the Memo column follow the same pattern
		    /// of property name plus type name.
		    /// </summary>
		    protected PropertyItem _Second = new PropertyItem("Second", "Rennoria.Entities.VisitCurve");
		    protected PropertyItem _Third = new PropertyItem("Third", "Rennoria.Entities.VisitCurve");
		    protected PropertyItem _Fourth = new PropertyItem("Fourth", "Rennoria.Entities.VisitCurve");
		    protected PropertyItem _Fifth = new PropertyItem("Fifth", "Rennoria.Entities.VisitCurve");
		    protected PropertyItem _Last = new PropertyItem("Last", "Rennoria.Entities.VisitCurve");
		    protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.VisitCurve");

            //Setup those columns for quering
            #region Ctors
		    static __Columns(){Jerome.Startup();} 
            /// <summary>
            /// Leaves every item unaliased, exactly as built by the field initializers.
            /// </summary>
            public __Columns(){}
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // Each of the ten items is replaced by one with the same property name and type
                // plus aliasName, and this set holds no nested relation columns that would also
                // need rebuilding.
                _ID = new PropertyItem("ID", "Rennoria.Entities.VisitCurve", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.VisitCurve", aliasName);
                _CustomerID = new PropertyItem("Customer", "Rennoria.Entities.VisitCurve", aliasName);
                _HumanResourceID = new PropertyItem("HumanResource", "Rennoria.Entities.VisitCurve", aliasName);
                _Second = new PropertyItem("Second", "Rennoria.Entities.VisitCurve", aliasName);
                _Third = new PropertyItem("Third", "Rennoria.Entities.VisitCurve", aliasName);
                _Fourth = new PropertyItem("Fourth", "Rennoria.Entities.VisitCurve", aliasName);
                _Fifth = new PropertyItem("Fifth", "Rennoria.Entities.VisitCurve", aliasName);
                _Last = new PropertyItem("Last", "Rennoria.Entities.VisitCurve", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.VisitCurve", aliasName);
            } 
            #endregion
        }
	}
}
