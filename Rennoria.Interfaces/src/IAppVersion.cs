/*
 * Contract for a published application version with update notes, download URL, forced-update flag
 * and updated files.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IAppVersion : IEntity
    {
        Guid ID { get; set; }
        string Version { get; set; }
        string UpdateDescription { get; set; }
        string Url { get; set; }
        bool ForceUpdate { get; set; }
        UpdateInfo[] UpdatedFiles { get; set; }

        DateTime DateCreated { get; set; }
    }
}
