/*
 * Entity service for CustomField that subscribes to its own AfterAdded and AfterSaved events, so
 * each added or saved field goes through SetRelatedProperties.
 */
using System.Data.Common;
using System.Security.Cryptography;

using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.IoC;
using NBear.Data;
using NBear.Common;
using NBear.IoC.Service;
using Rennoria.Services;

namespace Rennoria.Services
{
	/// <summary>
	/// Entity Service for CustomField
	/// </summary>  
	public partial class CustomFieldService : BaseEntityService<ICustomField, CustomField>, ICustomFieldService<ICustomField>
	{
        public CustomFieldService()
        {
            // The handlers are attached once per instance in the constructor. Any add or save that
            // raises these events afterwards reaches SetRelatedProperties.
            AfterAdded += new EntityEventHandler<CustomField>(res =>
            {
                SetRelatedProperties(res);
            });

            AfterSaved += new EntityEventHandler<CustomField>(res =>
            {
                SetRelatedProperties(res);
            });
        }
	}
}
