/*
 * Names a VIP tier with its member list, its linked dynamic modules and an ad-removal flag.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IVipLevel:IEditableObject ,IEntity
    {
        Guid ID { get; set; }
        string Name { get; set; }
        IEntityArrayList<IVipUser> VipUsers { get; }
		IEntityArrayList<IDynamicModule> DynamicModules { get; }
        bool CanRemoveAd { get; set; }
    }
}
