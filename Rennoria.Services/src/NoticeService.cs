/*
 * Notice service on the shared entity base. Its user condition is WhereClip.All, and it fills
 * related properties on each notice given to its query hook.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using System.Security;
using Rennoria.Common;
using NBear.IoC.Validator;
using NBear.Common.Utilities;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public class NoticeService : BaseEntityService<INotice, Notice>,
        INoticeService<INotice>
    {
        protected override WhereClip UserCondition
        {
            get
            {
                // WhereClip.All matches every row, so this condition narrows nothing.
                return WhereClip.All;
            }
        }

        protected override Action<Notice> AfterQueryAction
        {
            get
            {
                return s => SetRelatedProperties(s);
            }
        }
    }
}
