/*
 * Entity service for OrderDetail whose only change here to BaseEntityService is a user condition
 * of WhereClip.All.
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
	/// Entity Service for OrderDetail
	/// </summary>  
	public partial class OrderDetailService : BaseEntityService<IOrderDetail, OrderDetail>, IOrderDetailService<IOrderDetail>
	{
        public OrderDetailService()
        {
        }

        /// <summary>
        /// Returns WhereClip.All, so order detail rows are not narrowed by user.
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
