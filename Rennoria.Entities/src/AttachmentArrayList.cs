/*
 * Declares a serializable list type over IAttachment and Attachment that adds no members of its
 * own.
 */
using System;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class AttachmentArrayList : BaseEntityArrayList<IAttachment, Attachment>
    {
    }
}
