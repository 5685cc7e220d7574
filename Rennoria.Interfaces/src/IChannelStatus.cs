/*
 * Snapshot of one channel's state: type, use, status, step, peer channel, phone, file, timing
 * stamps, and busy and listen flags, most of them held as strings. Unlike most contracts here, it
 * does not extend IEntity.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IChannelStatus
    {
        int Channel {get;set;}
        string Type {get;set;}
        string InUse { get; set; }
        string Status { get; set; }
        string Step { get; set; }
        int PeerChannel { get; set; }
        string Phone { get; set; }
        string Oper { get; set; }
        string File { get; set; }
        DateTime? StartTime { get; set; }
        DateTime? EndTime { get; set; }
        DateTime? LoginTime { get; set; }
        DateTime? IdleTime { get; set; }
        string Listen { get; set; }
        string SetBusy { get; set; }
        string PStatus { get; set; }
    }
}
