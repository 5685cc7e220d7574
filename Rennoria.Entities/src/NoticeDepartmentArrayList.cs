/*
 * Serializable collection type over BaseEntityArrayList, pairing INoticeDepartment with
 * NoticeDepartment.
 */
using System;

using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class NoticeDepartmentArrayList : BaseEntityArrayList<INoticeDepartment, NoticeDepartment>
    {
    }
}
