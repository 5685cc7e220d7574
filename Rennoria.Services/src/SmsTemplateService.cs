/*
 * Serves SmsTemplate entities through the inherited BaseEntityService operations, contributing
 * nothing beyond a one-time startup call.
 */
#region

using NBear.IoC.Service;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.IoC;
using Rennoria.Common;
using NBear.Data;

#endregion

namespace Rennoria.Services
{
    public class SmsTemplateService :
        BaseEntityService<ISmsTemplate, SmsTemplate>,
        ISmsTemplateService<ISmsTemplate>
    {
        #region Constructors

        /// <summary>
        /// The runtime invokes this at most once, ahead of constructing any SmsTemplateService, so
        /// startup completes before instance use.
        /// </summary>
        static SmsTemplateService()
        {
            Jerome.Startup();
        }

        public SmsTemplateService()
        {
        }

        #endregion
    }
}
