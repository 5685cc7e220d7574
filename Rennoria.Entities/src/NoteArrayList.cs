/*
 * Serializable collection type over BaseEntityArrayList, pairing INote with Note.
 */
using System;

using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class NoteArrayList : BaseEntityArrayList<INote, Note>
    {
    }
}
