/*
 * Entity service for Business that sets the gateway's load policy when it is built, and narrows
 * the user condition to rows whose HumanResource field equals UserId.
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
	/// Entity Service for Business
	/// </summary>  
	public partial class BusinessService : BaseEntityService<IBusiness, Business>, IBusinessService<IBusiness>
	{
        public BusinessService()
        {
            // Set in the constructor, so the policy is already in place for every load that goes
            // through gateway on this instance.
            gateway.LoadPolicy(LoadOptions.With);    
        }

        protected override WhereClip UserCondition
        {
            get
            {
                // Joins WhereClip.None with an equality test of Business._.HumanResource against
                // UserId. The getter rebuilds the clause on each read, so it uses the UserId
                // current at that moment.
                return WhereClip.None && Business._.HumanResource == UserId;
            }
        }
	}
}
