using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Data;

namespace Rennoria.Services
{
    /// <summary>
    /// IAddress服务的实现。
    /// </summary>
    public partial class AddressService : BaseEntityService<IAddress, Address>, IAddressService<IAddress>
    {    
        /// <summary>
        /// Returns WhereClip.All, so addresses get no per-user filter from this override.
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                return WhereClip.All;
            }
        }
    }
}
