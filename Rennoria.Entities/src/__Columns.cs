/*
 * Supplies query column handles for Department entities, where each PropertyItem names one
 * Department property, optionally qualified by a table alias. The parameterless form keeps the
 * unaliased handles built by the field initializers. The alias constructor rebuilds all five with
 * the alias, so the handles from one instance all refer to the same use of the table.
 */
namespace Rennoria.Entities
{
    public partial class Department
    {
        public class __Columns : Rennoria.Interfaces.IColumns
        {
            /// <summary>
            /// Stays null in the unaliased form; only the alias constructor sets it.
            /// </summary>
            protected string aliasName;

            protected NBear.Common.PropertyItem _ID = new NBear.Common.PropertyItem("ID", "Rennoria.Entities.Department");
            
            /// <summary>
            /// Uses the property name Parent, not ParentID, in the same way CalendarAttachment
            /// names its calendar key after the Calendar property.
            /// </summary>
            protected NBear.Common.PropertyItem _ParentID = new NBear.Common.PropertyItem("Parent", "Rennoria.Entities.Department");
            
            protected NBear.Common.PropertyItem _Path = new NBear.Common.PropertyItem("Path", "Rennoria.Entities.Department");
            protected NBear.Common.PropertyItem _Name = new NBear.Common.PropertyItem("Name", "Rennoria.Entities.Department");
            
            protected NBear.Common.PropertyItem _SortOrder = new NBear.Common.PropertyItem("SortOrder", "Rennoria.Entities.Department");

            public __Columns()
            {
            }

            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // Each handle is rebuilt here; one left with its initializer value would stay
                // unaliased while the others carry the alias.
                _ID = new NBear.Common.PropertyItem("ID", "Rennoria.Entities.Department", aliasName);
                _ParentID = new NBear.Common.PropertyItem("Parent", "Rennoria.Entities.Department", aliasName);
                _Path = new NBear.Common.PropertyItem("Path", "Rennoria.Entities.Department", aliasName);
                _Name = new NBear.Common.PropertyItem("Name", "Rennoria.Entities.Department", aliasName);
                _SortOrder = new NBear.Common.PropertyItem("SortOrder", "Rennoria.Entities.Department", aliasName);
            }

            public NBear.Common.PropertyItem ID
            {
                get { return _ID; }
            }

            public Department.__Columns Parent
            {
                get;
            }

            public NBear.Common.PropertyItem ParentID
            {
                get { return _ParentID; }
            }

            public NBear.Common.PropertyItem Path
            {
                get { return _Path; }
            }

            public NBear.Common.PropertyItem Name
            {
                get { return _Name; }
            }

            public NBear.Common.PropertyItem SortOrder
            {
                get { return _SortOrder; }
            }
        }   
    }
}
