/*
 * Entity service for Note that clears Content on found, added and saved notes. After adds and
 * saves it first runs SetRelatedProperties, so the entity handed back carries related properties
 * but no Content.
 */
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
	/// Entity Service for Note
	/// </summary>  
	public partial class NoteService : BaseEntityService<INote, Note>, INoteService<INote>
	{
        public NoteService()
        {
            AfterFound += new EntityEventHandler<Note>(res =>
            {
                //暂不返回正文
                res.Content = null;
            });

            // SetRelatedProperties runs before Content is cleared, so it still sees the entity
            // with its Content.
            AfterAdded += new EntityEventHandler<Note>(res =>
            {
                SetRelatedProperties(res);
                //暂不返回正文
                res.Content = null;
            });

            AfterSaved += new EntityEventHandler<Note>(res =>
            {
                SetRelatedProperties(res);
                //暂不返回正文
                res.Content = null;
            });
        }

        /// <summary>
        /// Forwards the same entity and transaction to the base AfterUpdate, with nothing added.
        /// </summary>
        protected override void AfterUpdate(Note entity, DbTransaction trans)
        {
            base.AfterUpdate(entity, trans);
        }
	}
}
