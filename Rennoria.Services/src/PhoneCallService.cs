/*
 * Phone call service on the shared entity base.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using Rennoria.Common;
using System.Data.Common;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public class PhoneCallService : BaseEntityService<IPhoneCall, PhoneCall>,
        IPhoneCallService<IPhoneCall>
    {
        protected override Action<PhoneCall> AfterQueryAction
        {
            get
            {
                // Each phone call passed to the query hook has its related properties filled
                // before it is returned.
                return s => SetRelatedProperties(s);
            }
        }
    }
}
