public sealed partial class FeatureSwitch {
    /// <summary>
    /// Calls LoadFeatureEnabled on every call; nothing is cached here.
    /// </summary>
    public static bool IsFeatureEnabled() {
        return LoadFeatureEnabled();
    }

    public static void SetFeatureEnabled(bool value) {
        SaveFeatureEnabled(value);
    }
}
