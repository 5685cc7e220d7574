/*
 * Serializable value structs: a custom field's index and display name, and eye-guard settings for
 * rest intervals, shortcut key, advance notice, image and sound.
 */
using System;
namespace Rennoria.Interfaces
{
    [Serializable]
    public struct CustomFieldData
    {
        public int Index;
        public string DisplayName;
    }

    [Serializable]
    public struct EyeGuardSettings
    {
        public bool IsEnabled;
        public decimal RestInterval;
        public int RestMinutes;
        public string ShortcutKey;
        public bool NotifyBeforeRest;
        public string ImagePath;
        public string SoundPath;
    }
}
