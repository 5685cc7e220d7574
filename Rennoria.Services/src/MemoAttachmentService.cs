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
    /// 备忘录附件的服务类
    /// </summary>
    public class MemoAttachmentService : BaseEntityService<IMemoAttachment, MemoAttachment>, IMemoAttachmentService<IMemoAttachment>
    {
       
    }
}
