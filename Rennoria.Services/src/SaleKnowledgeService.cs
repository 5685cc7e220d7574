using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.Common;
using NBear.Data;
using Rennoria.Common;
using System.Data.Common;
using NBear.IoC.Service;
using NBear.IoC;

namespace Rennoria.Services
{
    /// <summary>
    /// 销售经验的服务类
    /// </summary>
    public class SaleKnowledgeService : BaseEntityService<ISaleKnowledge, SaleKnowledge>, ISaleKnowledgeService<ISaleKnowledge>
    {
        
    }
}
