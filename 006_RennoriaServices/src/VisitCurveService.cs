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
    public class VisitCurveService : BaseEntityService<IVisitCurve, VisitCurve>,
        IVisitCurveService<IVisitCurve>
    {
        
    }
}
