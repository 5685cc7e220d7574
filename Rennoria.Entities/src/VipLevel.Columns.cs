/*
 * Gives VipLevel one PropertyItem descriptor per scalar property, each carrying the property name
 * and the entity's full type name, and optionally an alias. The collection properties get no
 * descriptor.
 */
using Rennoria.Interfaces;
using NBear.Common;

namespace Rennoria.Entities
{
    partial class VipLevel
    {        
        #region __Columns Class
	
		public new class __Columns : IColumns
		{

            protected string aliasName;

            /// <summary>
            /// Keeps the unaliased descriptors from the field initializers and leaves aliasName
            /// null.
            /// </summary>
            public __Columns()
            {
            }

            /// <summary>
            /// Field initializers run before this body, so each descriptor is first built without
            /// an alias and then replaced by an aliased one.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.VipLevel", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.VipLevel", aliasName);
                _CanRemoveAd = new PropertyItem("CanRemoveAd", "Rennoria.Entities.VipLevel", aliasName);
            }

			#region Columns
			
			protected PropertyItem _ID = new PropertyItem("ID","Rennoria.Entities.VipLevel");
			public PropertyItem ID{get{ return _ID;}}

			protected PropertyItem _Name = new PropertyItem("Name","Rennoria.Entities.VipLevel");
			public PropertyItem Name{get{ return _Name;}}

			protected PropertyItem _CanRemoveAd = new PropertyItem("CanRemoveAd","Rennoria.Entities.VipLevel");
			public PropertyItem CanRemoveAd{get{ return _CanRemoveAd;}}
			#endregion
		}
		#endregion
    }
}
