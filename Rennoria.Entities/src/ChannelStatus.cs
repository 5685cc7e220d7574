/*
 * A serializable plain data holder for one channel's state, implementing IChannelStatus with
 * auto-properties only. It has no persistence mapping. The time fields are nullable, so an unset
 * time stays null rather than DateTime.MinValue, while Channel and PeerChannel default to 0.
 */
using System;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class ChannelStatus : IChannelStatus
    {
        public ChannelStatus()
        {
            
        }
        public int Channel { get; set; }
        public string Type { get; set; }
        public string InUse { get; set; }
        public string Status { get; set; }
        public string Step { get; set; }
        public int PeerChannel { get; set; }
        public string Phone { get; set; }
        public string Oper { get; set; }
        public string File { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public DateTime? LoginTime { get; set; }
        public DateTime? IdleTime { get; set; }
        public string Listen { get; set; }
        public string SetBusy { get; set; }
        public string PStatus { get; set; }
        /// <summary>
        /// Calls Jerome.Startup() once, before the type is first used.
        /// </summary>
        static ChannelStatus()
        {
            Jerome.Startup();
        }
    }
}
