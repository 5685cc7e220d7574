/*
 * Contract for a titled broadcast message with memo, link, creation time, enabled flag and
 * optional target level.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IBroadcastMessage: IEntity
    {
        Guid ID { get; set; }
        string Title { get; set; }
        string Memo { get; set; }
        string Link { get; set; }
        Guid? TargetLevelID { get; set; }
        DateTime DateCreated { get; set; }
        bool Enabled { get; set; }
    }
}
