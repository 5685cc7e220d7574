/*
 * Entity service for HumanResource that wraps LoadArray. A successful "VisitCurves" load that
 * comes back empty makes it save one VisitCurve under the requested key and return a second load.
 * Every other result is returned unchanged.
 */
using System;
using System.Linq;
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
	/// Entity Service for HumanResource
	/// </summary>  
	public partial class HumanResourceService : BaseEntityService<IHumanResource, HumanResource>, IHumanResourceService<IHumanResource>
	{
        public HumanResourceService()
        {
        }

        public override IEntityArrayResult<T1> LoadArray<T1>(Guid key, string propertyName)
        {
            IEntityArrayResult<T1> cResult = base.LoadArray<T1>(key, propertyName);
            // Success is tested before Count(). Example: key k with no curves leads to a save with
            // Key = k and a reload that returns that curve if the save went through.
            if (cResult.Success && cResult.Results.Count() == 0 && propertyName == "VisitCurves")
            {
                // HumanResource is set to 0 and both times are fixed. Save's outcome is ignored,
                // and the reload's result is returned whatever it holds.
                gateway.Save<VisitCurve>(new VisitCurve()
                {
                    Key = key,
                    HumanResource = 0,
                    VisitTime = new DateTime(2006, 1, 1),
                    LastUpdateTime = new DateTime(2006, 1, 1)
                });
                return base.LoadArray<T1>(key, propertyName);
            }
            return cResult;
        }
	}
}
