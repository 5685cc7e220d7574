/*
 * Base class for the generated entities such as Address, which adds to NBear's Entity an
 * attach-flag setter, a nullable new-row marker, property lookups and an edit cycle for
 * IEditableObject. BeginEdit and CancelEdit only toggle the editing flag. EndEdit serializes the
 * whole entity and pushes the bytes onto a backup stack, and GetBackup returns the newest entry.
 * GetPropertyConfiguration searches the entity's configuration by name and throws if nothing
 * matches.
 */
namespace Rennoria.Entities
{
	using System;
	using System.Data;
	using NBear.Common;
	using NBear.Common.Expressions;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Rennoria.Exceptions;
	using Rennoria.Common;
	using Rennoria.Interfaces;
	using System.ComponentModel;
	using System.Collections;
	using NBear.Common.Descriptor.InterceptionDescriptorBuilders;
	using NBear.Common.Descriptor.PropertyDescriptorBuilders;
	using NBear.Common.Descriptor.DescriptorBuilders;
	using NBear.Common.Descriptor;
	using Rennoria.ViewDataEntities;
	using Rennoria.Entities;

	/// <summary>
	///  Rennoria.Entities.Entity type for Tier [BaseEntity]
	/// </summary>
	[Serializable()]
		public partial class BaseEntity : Entity, IEntity, System.ComponentModel.IEditableObject
		{
#region Fields
			//Entity内部使用的字段
			[System.NonSerialized]
			private List<string> serializableProperties;
			private Stack<byte[]> ____backup;
			[NonSerialized]
			private bool editing;
			
			[NonSerialized]
			private static Dictionary<int, DataTable> dataTableCache;
#endregion
#region Constructors
			public BaseEntity()
				: base()
			{ }
#endregion
#region Properties
		/// <summary>
		/// Null means the flag was never set, which is distinct from true or false.
		/// </summary>
		public bool? IsNewlyAdded
		{
			get;
			set;
		}
		public void SetAttached()
		{
			this.isAttached = true;
		}

		public bool IsEditing()
		{
			return editing;
		}
#endregion
#region Methods
		#region IEntity Operation Methods

		
		public object GetValue(Type type, string name)
		{
			return base.QueryOne(type, name, this);
		}
		#endregion

		public void SetSerilizableProperties(IEnumerable<string> properties)
		{
			this.serializableProperties = new List<string>(properties);
		}
    
		[System.Runtime.Serialization.OnSerialized]
		private void OnSerializedHandler(System.Runtime.Serialization.StreamingContext context)
		{
			
		}

		private static string GetPropertyName(PropertyConfiguration propertyConfiguration)
		{
			return propertyConfiguration.Name;
		}
		
		/// <summary>
		/// Repeated calls have no extra effect. No snapshot is taken here, so CancelEdit has no
		/// earlier state to restore and leaves field values as they are.
		/// </summary>
		public void BeginEdit()
		{
			if (!this.editing)
			{
				this.editing = true;
			}
		}

		public void CancelEdit()
		{
			this.editing = false;
		}

		/// <summary>
		/// This method peeks rather than pops, so repeated calls return the same latest snapshot
		/// until another one is pushed. It returns null when nothing was ever backed up.
		/// </summary>
		public byte[] GetBackup()
		{
			if(this.____backup==null)
				return null;
			if(this.____backup.Count==0)
				return null;
			return this.____backup.Peek();
		}

		/// <summary>
		/// The snapshot is taken even if BeginEdit was never called.
		/// </summary>
		public void EndEdit()
		{
			AddToBackup();
			this.editing = false;
		}

		/// <summary>
		/// The stack is created on the first push, which is why GetBackup has to handle a null
		/// stack.
		/// </summary>
		public void AddToBackup()
		{
			if(this.____backup==null)
				this.____backup = new Stack<byte[]>();
			this.____backup.Push(SerializationHelper.Serialize(this));
		}
		
		
		/// <summary>
		///  Query Configuration Information By Using Properties' Name
		/// </summary>
		/// <param name="propertyName">property's name</param>
		/// <returns>the configuration object gets from configuration file</returns>
		public PropertyConfiguration GetPropertyConfiguration(string propertyName)
		{
			Predicate<PropertyConfiguration> match=delegate(PropertyConfiguration propc)
			{
				return EntityEqualityComparer<PropertyConfiguration>.GetComparer(null).Equals(propc.Name, propertyName);
			};
			PropertyConfiguration configuration=this.Configuration.Properties.Find(match);
			if(configuration==null)
			{
				throw new ArgumentException(string.Format("Can not find property {0} for entity {1}.", propertyName, base.GetType().FullName));
			}
			return configuration;
		}
		
#endregion
	}
}
