using System;
using System.Collections.Generic;
using System.Windows.Forms;

internal static partial class FormAnchorRegistry {

    #region 窗体显示处理器
    /// <summary>
    /// Keyed by an int id. Each entry holds the form, its timer and the edge it is anchored to.
    /// </summary>
    private static Dictionary<int, Rennoria.Interfaces.Tuple<Form, Timer, AnchorStyles>> _AnchorCoreIdStorage;

    static FormAnchorRegistry() {
        _AnchorCoreIdStorage = new Dictionary<int, Rennoria.Interfaces.Tuple<Form, Timer, AnchorStyles>>();
    }

    #endregion

    /// <summary>
    /// Calcs the monitor.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private static void CalcMonitor(object sender, EventArgs e) {
        // sender as Form gives null when the sender is not a Form; UnregisterForm then receives
        // null.
        UnregisterForm(sender as Form);
    }

    /// <summary>
    /// Drops every anchor of the form and stops its timer.
    /// </summary>
    internal static void UnregisterForm(Form form) {
        foreach (int id in new List<int>(_AnchorCoreIdStorage.Keys)) {
            if (_AnchorCoreIdStorage[id].Item1 == form) {
                _AnchorCoreIdStorage[id].Item2.Dispose();
                _AnchorCoreIdStorage.Remove(id);
            }
        }
    }
}
