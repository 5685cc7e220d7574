using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// A typed list whose items are exposed as IRight and held as Right.
    /// </summary>
    [Serializable]
    public class RightArrayList : BaseEntityArrayList<IRight, Right>
    { }

    /// <summary>
    /// 权限
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.Right"" mappingName=""Right"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Name"" type=""System.String"" mappingName=""Name"" sqlType=""nvarchar(127)"" />
  </Properties>
</EntityConfiguration>")]
    public class Right : BaseEntity, IRight
    {
        /// <summary>
        /// The mapping gives the ID column a NEWID() SQL default. In memory, _ID starts as
        /// Guid.Empty until it is set. Unlike the other entities, Right has no owner column.
        /// </summary>
        protected Guid _ID;
        protected string _Name;

        public static __Columns _ = new __Columns();

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Each call builds a new aliased set, and nothing is cached between calls.
        /// </summary>
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Right");
            protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Right");

            public __Columns()
            {
            }

            /// <summary>
            /// The unaliased items from the field initializers are replaced here by aliased ones.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Right", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.Right", aliasName);
            }

            public PropertyItem ID { get { return _ID; } }
            public PropertyItem Name { get { return _Name; } }
        }
    }
}
