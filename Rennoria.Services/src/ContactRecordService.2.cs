/*
 * Entity service for ContactRecord. It drops per-user filtering by returning WhereClip.All, and it
 * overrides OnAdd only to pass straight through to the base implementation.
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
	/// Entity Service for ContactRecord
	/// </summary>  
	public partial class ContactRecordService : BaseEntityService<IContactRecord, ContactRecord>, IContactRecordService<IContactRecord>
	{
        public ContactRecordService()
        {
        }

        /// <summary>
        /// WhereClip.All: contact records are not narrowed by user.
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                return WhereClip.All;
            }
        }

        /// <summary>
        /// Forwards the same entity and transaction unchanged, so adding works exactly as in the
        /// base class.
        /// </summary>
        protected override void OnAdd(ContactRecord entity, DbTransaction trans)
        {
            base.OnAdd(entity, trans);
        }
	}
}
