/*
 * Typed list of HumanResourceNotification entities, exposed through IHumanResourceNotification,
 * whose static constructor runs the startup call before first use.
 */
using System;
using NBear.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class HumanResourceNotificationArrayList : BaseEntityArrayList<IHumanResourceNotification, HumanResourceNotification>
    {
        static HumanResourceNotificationArrayList()
        {
            Jerome.Startup();
        }

        public HumanResourceNotificationArrayList()
        {
        }
    }
}
