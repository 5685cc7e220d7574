/*
 * Serializable collection type over BaseEntityArrayList, pairing INoticeAttachment with
 * NoticeAttachment.
 */
using System;

using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class NoticeAttachmentArrayList : BaseEntityArrayList<INoticeAttachment, NoticeAttachment>
    {
    }
}
