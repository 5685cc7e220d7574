using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
    
using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// HumanResourceRelationArrayList is a strong typed list of HumanResourceRelation.
	/// </summary>
	[Serializable]
	public class HumanResourceRelationArrayList : BaseEntityArrayList<IHumanResourceRelation,HumanResourceRelation>
	{
	    
	    
		/// <summary>
		/// Adds nothing beyond the base list; it only fixes the element types to
		/// IHumanResourceRelation and HumanResourceRelation.
		/// </summary>
		public HumanResourceRelationArrayList():base(){}
		
	}
	
}
