/*
 * Declares a remotable service, marked with the Remote attribute, whose single operation lists
 * areas under a parent area id.
 */
#pragma warning disable 1591

namespace Rennoria.Interfaces {
	using System;
	using System.Xml.Serialization;
	using Rennoria.Exceptions;
	using NBear.Common;
	using NBear.Data;
	using NBear.IoC;
	using NBear.IoC.Service;
	using Rennoria.EntityBase.CustomValidationAttribute;
	
	
	// <summary>
	///Represent the service interface of Location
	///</summary>
	[Remote()]
	public partial interface ILocationService : NBear.IoC.IValidable, NBear.IoC.Service.IRemotableService, NBear.IoC.Service.IServiceInterface, IServiceInterface {
		
		/// <summary>
		/// Checked in ValidationMode.Application. The nullable parameter type allows a null
		/// parentAreaId, and the areas come back wrapped in an IArrayResult of IArea.
		/// </summary>
		[Validatoin(ValidationMode.Application)]
		IArrayResult<IArea> ListAreas(System.Nullable<int> parentAreaId);
	}
	
}

#pragma warning restore 1591
