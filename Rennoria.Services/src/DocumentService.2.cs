/*
 * Entity service for Document. Add and Save always throw NotSupportedException, and the user
 * condition is WhereClip.All. Other inherited members are not overridden here.
 */
using System;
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
	/// Entity Service for Document
	/// </summary>  
	public partial class DocumentService : BaseEntityService<IDocument, Document>, IDocumentService<IDocument>
	{
        public DocumentService()
        {
        }

        /// <summary>
        /// Throws for any argument, null included, so no document is created through this service.
        /// </summary>
        public override ISingleResult<int> Add(IDocument newEntity1)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Updates are refused the same way, with NotSupportedException.
        /// </summary>
        public override ISingleResult<int> Save(IDocument modifiedEntity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// WhereClip.All, so documents are not narrowed by user.
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                return WhereClip.All;
            }
        }
	}
}
