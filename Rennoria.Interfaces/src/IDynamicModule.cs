/*
 * Contract for a downloadable module with its files, size, version, entry point, group and
 * configuration. It also carries a VIP level, VIP and enterprise flags, and purchase, expiry and
 * remaining trial-day state.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IDynamicModule : IEntity
    {
        Guid ID { get; set; }
        string Key { get; set; }
        string DisplayName { get; set; }
        int Size { get; set; }
        string DownloadUrl { get; set; }
        UpdateInfo[] Files { get; set; }
        string Version { get; set; }
        string EntryPoint { get; set; }
        bool IsVip { get; set; }
        IVipLevel Level { get; set; }
        bool IsEnterprise { get; set; }
        string Group { get; set; }
        DynamicModuleConfiguration Configurations { get; set; }
        string Description { get; set; }
        DateTime DateCreated { get; set; }
        bool IsExpired { get; set; }
        bool IsBought { get; set; }
        int AvailableTrialDays { get; set; }
    }
}
