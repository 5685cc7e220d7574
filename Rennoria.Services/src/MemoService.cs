/*
 * Memo service on the shared entity base that gives memos a fixed display label and clears Content
 * in its load hook.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using System.Data.Common;
using System.Security;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public partial class MemoService : BaseEntityService<IMemo, Memo>,
        IMemoService<IMemo>
    {
        public override string DisplayName
        {
            get
            {
                return "备忘";
            }
        }
        protected override Action<Memo> AfterLoadAction
        {
            get
            {
                // Content is set to null on each memo passed to this hook, so those memos reach
                // callers without their body.
                return s => s.Content = null;
            }
        }
    }
}
