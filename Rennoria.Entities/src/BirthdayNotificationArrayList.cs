/*
 * Typed, serializable BaseEntityArrayList pairing IBirthdayNotification with BirthdayNotification;
 * its only constructor forwards to the base.
 */
using System;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class BirthdayNotificationArrayList : BaseEntityArrayList<global::Rennoria.Interfaces.IBirthdayNotification, BirthdayNotification>
    {
        public BirthdayNotificationArrayList() : base()
        {
            
        }
    }
}
