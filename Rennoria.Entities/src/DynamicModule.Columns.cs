/*
 * Supplies PropertyItem objects that name DynamicModule properties for building query conditions.
 * The field initializers create unaliased items. The alias constructor then replaces each item
 * with one carrying the given alias, so every item in a named set shares that alias. The static @_
 * set uses the parameterless form, and __Alias uses the named form. Level is the exception: it
 * hands out a fresh VipLevel column set aliased "Level", which lets conditions reach the related
 * level's columns.
 */
using System;
using Rennoria.Interfaces;
using NBear.Common;

namespace Rennoria.Entities
{
    partial class DynamicModule
    {        
        #region __Columns Class
	
		/// <summary>
		/// Exposes one PropertyItem per mapped property for building NBear query expressions.
		/// </summary>
		public new class __Columns : IColumns
		{

            /// <summary>
            /// Stays null when the parameterless constructor is used.
            /// </summary>
            protected string aliasName;

            public __Columns()
            {
            }

            /// <summary>
            /// Field initializers run before this body, so each item is first created without an
            /// alias and then replaced. A new column must be added both as an initialized field and
            /// here; otherwise aliased sets keep an unaliased item for it.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // The first argument is the entity property name and the second is the full entity
                // type name, so renaming either breaks the match with the configuration.
                _ID = new PropertyItem("ID", "Rennoria.Entities.DynamicModule", aliasName);
                _Key = new PropertyItem("Key", "Rennoria.Entities.DynamicModule", aliasName);
                _DisplayName = new PropertyItem("DisplayName", "Rennoria.Entities.DynamicModule", aliasName);
                _Size = new PropertyItem("Size", "Rennoria.Entities.DynamicModule", aliasName);
                _DownloadUrl = new PropertyItem("DownloadUrl", "Rennoria.Entities.DynamicModule", aliasName);
                _Files = new PropertyItem("Files", "Rennoria.Entities.DynamicModule", aliasName);
                _Version = new PropertyItem("Version", "Rennoria.Entities.DynamicModule", aliasName);
                _EntryPoint = new PropertyItem("EntryPoint", "Rennoria.Entities.DynamicModule", aliasName);
                _IsVip = new PropertyItem("IsVip", "Rennoria.Entities.DynamicModule", aliasName);
                _LevelID = new PropertyItem("Level", "Rennoria.Entities.DynamicModule", aliasName);
                _IsEnterprise = new PropertyItem("IsEnterprise", "Rennoria.Entities.DynamicModule", aliasName);
                _Group = new PropertyItem("Group", "Rennoria.Entities.DynamicModule", aliasName);
                _Configurations = new PropertyItem("Configurations", "Rennoria.Entities.DynamicModule", aliasName);
                _Description = new PropertyItem("Description", "Rennoria.Entities.DynamicModule", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.DynamicModule", aliasName);
            }

			#region Columns
			
			/// <summary>
			/// Each item names the entity property, not the column, so these strings must match the
			/// Property names in the configuration.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID","Rennoria.Entities.DynamicModule");
			/// <summary>
			/// Returns the same item on every access, unlike Level, which creates a new column set
			/// each time.
			/// </summary>
			public PropertyItem ID{get{ return _ID;}}

			protected PropertyItem _Key = new PropertyItem("Key","Rennoria.Entities.DynamicModule");
			public PropertyItem Key{get{ return _Key;}}

			protected PropertyItem _DisplayName = new PropertyItem("DisplayName","Rennoria.Entities.DynamicModule");
			public PropertyItem DisplayName{get{ return _DisplayName;}}

			protected PropertyItem _Size = new PropertyItem("Size","Rennoria.Entities.DynamicModule");
			public PropertyItem Size{get{ return _Size;}}

			protected PropertyItem _DownloadUrl = new PropertyItem("DownloadUrl","Rennoria.Entities.DynamicModule");
			public PropertyItem DownloadUrl{get{ return _DownloadUrl;}}

			/// <summary>
			/// Refers to the compound Files property, whose whole array sits in one ntext column.
			/// </summary>
			protected PropertyItem _Files = new PropertyItem("Files","Rennoria.Entities.DynamicModule");
			public PropertyItem Files{get{ return _Files;}}

			protected PropertyItem _Version = new PropertyItem("Version","Rennoria.Entities.DynamicModule");
			public PropertyItem Version{get{ return _Version;}}

			protected PropertyItem _EntryPoint = new PropertyItem("EntryPoint","Rennoria.Entities.DynamicModule");
			public PropertyItem EntryPoint{get{ return _EntryPoint;}}

			protected PropertyItem _IsVip = new PropertyItem("IsVip","Rennoria.Entities.DynamicModule");
			public PropertyItem IsVip{get{ return _IsVip;}}

			/// <summary>
			/// The item uses the property name "Level" rather than the VipLevelID column name,
			/// because items refer to entity properties.
			/// </summary>
			protected PropertyItem _LevelID = new PropertyItem("Level","Rennoria.Entities.DynamicModule");
			/// <summary>
			/// Returns a new VipLevel column set aliased "Level" on every access, so conditions can
			/// be written against the related level's columns.
			/// </summary>
			public VipLevel.__Columns Level{get{ return new VipLevel.__Columns("Level");}}

			/// <summary>
			/// Refers to the foreign-key property itself. Level instead exposes the related
			/// VipLevel's own columns, such as Level.Name under alias "Level".
			/// </summary>
			public PropertyItem LevelID{get{ return _LevelID;}}

			protected PropertyItem _IsEnterprise = new PropertyItem("IsEnterprise","Rennoria.Entities.DynamicModule");
			public PropertyItem IsEnterprise{get{ return _IsEnterprise;}}

			protected PropertyItem _Group = new PropertyItem("Group","Rennoria.Entities.DynamicModule");
			public PropertyItem Group{get{ return _Group;}}

			protected PropertyItem _Configurations = new PropertyItem("Configurations","Rennoria.Entities.DynamicModule");
			public PropertyItem Configurations{get{ return _Configurations;}}

			protected PropertyItem _Description = new PropertyItem("Description","Rennoria.Entities.DynamicModule");
			public PropertyItem Description{get{ return _Description;}}

			/// <summary>
			/// Refers to the DateCreated property, whose column the database fills with GetDate()
			/// when no value is given.
			/// </summary>
			protected PropertyItem _DateCreated = new PropertyItem("DateCreated","Rennoria.Entities.DynamicModule");
			public PropertyItem DateCreated{get{ return _DateCreated;}}
			#endregion
		}
		#endregion
    }
}
