/*
 * Entity service for NoteCategory. It overrides AddRange only to forward to the base class, and
 * has a private helper that runs SetRelatedProperties on a saved entity.
 */
using System;
using System.Collections.Generic;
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
	/// Entity Service for NoteCategory
	/// </summary>  
	public partial class NoteCategoryService : BaseEntityService<INoteCategory, NoteCategory>, INoteCategoryService<INoteCategory>
	{
        public NoteCategoryService()
        {
           
        }

        /// <summary>
        /// Passes the array and the transaction flag through unchanged and returns the base result
        /// as is.
        /// </summary>
        public override ISingleResult<Rennoria.Interfaces.Tuple<int, string[]>> AddRange(INoteCategory[] entitiesToAdd, bool useTransaction)
        {
            return base.AddRange(entitiesToAdd, useTransaction);
        }

        private void NoteCategoryService_AfterSaved(NoteCategory entity)
        {
            SetRelatedProperties(entity);
        }
	}
}
