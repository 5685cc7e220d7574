/*
 * Note category service on the shared entity base that passes batch adds through unchanged and
 * fills related properties on each category given to its query hook.
 */
using System;
using System.Collections.Generic;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using Rennoria.Common;
using System.Data.SqlClient;
using System.Data.Common;
using NBear.IoC.Validator;

namespace Rennoria.Services
{
    public partial class NoteCategoryService : BaseEntityService<INoteCategory, NoteCategory>,
        INoteCategoryService<INoteCategory>
    {
        /// <summary>
        /// Forwards the array and transaction flag as they are, so batch results and failures come
        /// entirely from the base.
        /// </summary>
        public override ISingleResult<Rennoria.Interfaces.Tuple<int, string[]>> AddRange(INoteCategory[] entitiesToAdd, bool useTransaction)
        {
            return base.AddRange(entitiesToAdd, useTransaction);
        }

        protected override Action<NoteCategory> AfterQueryAction
        {
            get
            {
                return s => SetRelatedProperties(s);
            }
        }
    }
}
