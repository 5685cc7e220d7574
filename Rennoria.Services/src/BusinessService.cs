/*
 * Service for business entities that differs from the generic entity base only in the owner key
 * name it reports.
 */
using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;


namespace Rennoria.Services
{
    /// <summary>
    /// IBusiness服务的实现。
    /// </summary>
    public partial class BusinessService : BaseEntityService<IBusiness, Business>, IBusinessService<IBusiness>
    {
        /// <summary>
        /// Fixed to the name "Salesman" instead of the base class's value.
        /// </summary>
        public override string OwnerKeyName
        {
            get
            {
                return "Salesman";
            }
        }
    }
}
