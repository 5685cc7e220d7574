using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using Rennoria.Common;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    /// <summary>
    /// Visit data relies entirely on the inherited BaseEntityService behaviour.
    /// </summary>
    public partial class VisitCurveService : BaseEntityService<IVisitCurve, VisitCurve>,
        IVisitCurveService<IVisitCurve>
    {
        /// <summary>
        /// A new customer's or contact's curve takes the days of the curve no one owns (the one the
        /// visit curve screen sets), or the schema's defaults while there is none: the insert writes
        /// every column, so the column defaults never apply.
        /// </summary>
        internal static VisitCurve Preset(Gateway gateway)
        {
            VisitCurve preset = System.Linq.Enumerable.FirstOrDefault(gateway.From<VisitCurve>().ToArray<VisitCurve>(), c => c.CustomerID == null && c.HumanResourceID == null);
            return preset ?? new VisitCurve { Second = 1, Third = 3, Fourth = 7, Fifth = 12, Last = 15 };
        }
    }
}
