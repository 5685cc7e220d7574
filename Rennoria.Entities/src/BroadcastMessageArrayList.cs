/*
 * Typed, serializable BaseEntityArrayList pairing IBroadcastMessage with BroadcastMessage; the
 * constructor only calls the base.
 */
using System;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class BroadcastMessageArrayList : BaseEntityArrayList<global::Rennoria.Interfaces.IBroadcastMessage, BroadcastMessage>
    {
        public BroadcastMessageArrayList() : base()
        {
            
        }
    }
}
