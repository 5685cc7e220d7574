/*
 * Declares a remotable mail service with one call that queues a message and two that send
 * recommendations. All three return IVoidResult.
 */
#pragma warning disable 1591

namespace Rennoria.Interfaces {
	using System.Xml.Serialization;
	using Rennoria.Exceptions;
	using NBear.Common;
	using NBear.Data;
	using NBear.IoC;
	using NBear.IoC.Service;
	using Rennoria.EntityBase.CustomValidationAttribute;
	
	
	// <summary>
	///Represent the service interface of Mail
	///</summary>
	[Remote()]
	public partial interface IMailService : NBear.IoC.IValidable, NBear.IoC.Service.IRemotableService, NBear.IoC.Service.IServiceInterface, IServiceInterface {
		
		/// <summary>
		/// Validated only under ValidationMode.Application, unlike the two recommendation calls.
		/// </summary>
		[Validatoin(ValidationMode.Application)]
		IVoidResult QueueMail(string sender, string[] receiver, string subject, EmailFormat format, string body);
		
		/// <summary>
		/// The External and Framework flags are combined with a bitwise OR, so both validation
		/// modes apply to this call.
		/// </summary>
		[Validatoin(ValidationMode.External | ValidationMode.Framework)]
		IVoidResult SendRecommendation(string sender, string[] receiver, string subject, EmailFormat format, string body);
		
		/// <summary>
		/// Takes a single receiver string rather than an array, plus a name and a url, and has no
		/// subject, format or body parameters.
		/// </summary>
		[Validatoin(ValidationMode.External | ValidationMode.Framework)]
		IVoidResult SendRecommendation2(string name, string url, string receiver);
	}
	
}

#pragma warning restore 1591
