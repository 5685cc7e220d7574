using System;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Advertisement Entity实体列表类
	/// </summary>
	[Serializable]
	public class AdvertisementArrayList : BaseEntityArrayList<IAdvertisement, Advertisement>
    {
    }
}
