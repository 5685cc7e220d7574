using Rennoria.EntitiesView;
using Rennoria.Common;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using System.Data.Common;
using Rennoria.ViewEntities;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;
using System.Xml.Serialization;

namespace Rennoria.Services
{
    /// <summary>
    /// Relations between human resources are stored and queried only through the inherited
    /// BaseEntityService members; nothing is overridden here.
    /// </summary>
    public partial class HumanResourceRelationService : BaseEntityService<IHumanResourceRelation, HumanResourceRelation>,
        IHumanResourceRelationService<IHumanResourceRelation>
    {
        
    }
}
