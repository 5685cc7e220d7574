/*
 * Service for human resources whose LoadArray creates a default visit curve when a person has
 * none. It works like the customer service's loader, but the curve is keyed by HumanResourceID.
 */
using System;
using System.Linq;
using System.Data.Common;

using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Data;

namespace Rennoria.Services
{
    /// <summary>
    /// IHumanResource服务的实现。
    /// </summary>
    public partial class HumanResourceService : BaseEntityService<IHumanResource, HumanResource>, IHumanResourceService<IHumanResource>
    {
        /// <summary>
        /// Leaves gateway and transaction setup to the base class's parameterless constructor.
        /// </summary>
        public HumanResourceService() { }
        /// <summary>
        /// Passes an existing gateway and transaction to the base, so work done by this service can
        /// run inside the caller's transaction.
        /// </summary>
        public HumanResourceService(Gateway gateway, DbTransaction trans)
            : base(gateway, trans)
        {
        }

        public override IEntityArrayResult<T1> LoadArray<T1>(System.Guid key, string propertyName)
        {
            var ret = base.LoadArray<T1>(key, propertyName);
            // Only a successful, empty VisitCurves load triggers the insert. Any other property,
            // or a failed load, returns the base result unchanged.
            if (ret.Success && ret.Results.Count() == 0 && propertyName == "VisitCurves")
            {
                VisitCurve preset = VisitCurveService.Preset(gateway);
                // The new curve takes its Second through Last values from the preset and is tied
                // to this person and the current user.
                gateway.Save<VisitCurve>(new VisitCurve()
                {
                    HumanResourceID = key,
                    UserID = this.ValidatedKey,
                    Second = preset.Second, Third = preset.Third, Fourth = preset.Fourth, Fifth = preset.Fifth, Last = preset.Last
                });

                // The list is read again so the returned result holds the newly saved curve.
                return base.LoadArray<T1>(key, propertyName);
            }

            return ret;
        }
    }
}
