/*
 * Entity service for BusinessDetail whose only change here to BaseEntityService is a user
 * condition of WhereClip.All.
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
	/// Entity Service for BusinessDetail
	/// </summary>  
	public partial class BusinessDetailService : BaseEntityService<IBusinessDetail, BusinessDetail>, IBusinessDetailService<IBusinessDetail>
	{
        public BusinessDetailService()
        {
        }

        /// <summary>
        /// Returns WhereClip.All, NBear's match-everything clause, so this condition adds no
        /// per-user restriction to which BusinessDetail rows are matched.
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
