/*
 * Entity service for HumanResourceCategory. It hooks SetRelatedProperties to its AfterAdded and
 * AfterSaved events in the constructor, so each category that is added or saved has its related
 * properties set afterwards.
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
	/// Entity Service for HumanResourceCategory
	/// </summary>  
	public partial class HumanResourceCategoryService : BaseEntityService<IHumanResourceCategory, HumanResourceCategory>, IHumanResourceCategoryService<IHumanResourceCategory>
	{
        public HumanResourceCategoryService()
        {
            // Attached per instance at construction; the identical handler on both events gives
            // both write paths the same follow-up.
            AfterAdded += new EntityEventHandler<HumanResourceCategory>(res =>
            {
                SetRelatedProperties(res);
            });

            AfterSaved += new EntityEventHandler<HumanResourceCategory>(res =>
            {
                SetRelatedProperties(res);
            });
        }
	}
}
