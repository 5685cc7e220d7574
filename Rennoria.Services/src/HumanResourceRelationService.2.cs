/*
 * Entity service for HumanResourceRelation; this part adds nothing to BaseEntityService beyond an
 * empty parameterless constructor.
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
	/// Entity Service for HumanResourceRelation
	/// </summary>  
	public partial class HumanResourceRelationService : BaseEntityService<IHumanResourceRelation, HumanResourceRelation>, IHumanResourceRelationService<IHumanResourceRelation>
	{
        public HumanResourceRelationService()
        {
        }
	}
}
