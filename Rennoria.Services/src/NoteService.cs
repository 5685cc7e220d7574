/*
 * Note service on the shared entity base. It gives notes a fixed display label, clears Content in
 * both its load hook and its count-and-list hook, and fills related properties in its query hook.
 * The update hook only defers to the base.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using System.Data.Common;
using System.Data.SqlClient;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public partial class NoteService : BaseEntityService<INote, Note>,
        INoteService<INote>
    {
        /// <summary>
        /// Adds nothing to the base update step.
        /// </summary>
        protected override void AfterUpdate(Note entity, DbTransaction trans)
        {
            base.AfterUpdate(entity, trans);
        }

        public override string DisplayName
        {
            get
            {
                return "日志";
            }
        }

        protected override Action<Note> AfterLoadAction
        {
            get
            {
                // Each loaded note's content (inherited from Memo) is dropped so single loads stay light.
                return s => s.Content = null;
            }
        }

        protected override Action<Note> AfterQueryAction
        {
            get
            {
                return s => SetRelatedProperties(s);
            }
        }

        /// <summary>
        /// This hook clears Content the same way the load hook does, so notes listed through it
        /// also come back without their body.
        /// </summary>
        protected override Action<Note> AfterCountAndListAction
        {
            get
            {
                return s => s.Content = null;
            }
        }
    }
}
