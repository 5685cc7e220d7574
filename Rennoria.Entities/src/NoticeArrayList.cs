/*
 * Collection type over Notice entities, typed by INotice and Notice; its static constructor only
 * calls Norroza.Startup.
 */
namespace Rennoria.Entities
{
    using System;
    using Rennoria.Interfaces;

    [Serializable]
    public class NoticeArrayList : BaseEntityArrayList<INotice, Notice>
    {
        public NoticeArrayList()
        {
        }

        static NoticeArrayList()
        {
            Norroza.Startup();
        }
    }
}
