/*
 * Serves SmsCategory entities entirely through inherited BaseEntityService behaviour, adding only
 * a one-time startup call.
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
    public class SmsCategoryService :
        BaseEntityService<ISmsCategory, SmsCategory>,
        ISmsCategoryService<ISmsCategory>
    {
        #region Constructors

        /// <summary>
        /// Runs once per type, before the first instance exists, so Jerome.Startup precedes any
        /// instance call.
        /// </summary>
        static SmsCategoryService()
        {
            Jerome.Startup();
        }

        public SmsCategoryService()
        {
        }

        #endregion
    }
}
