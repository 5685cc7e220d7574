/*
 * Typed list of HumanResourceAttachment entities, exposed through IHumanResourceAttachment, whose
 * static constructor runs the startup call before first use.
 */
using System;
using NBear.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class HumanResourceAttachmentArrayList : BaseEntityArrayList<IHumanResourceAttachment, HumanResourceAttachment>
    {
        static HumanResourceAttachmentArrayList()
        {
            Jerome.Startup();
        }

        public HumanResourceAttachmentArrayList()
        {
        }
    }
}
