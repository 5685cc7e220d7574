/*
 * Hosts an alert control in a plain form and keeps a cancelled flag that callers set and read.
 * When an alert window closes, the form's dialog result becomes Cancel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;

internal sealed partial class AlertHostForm : Form {
    private IContainer components;
    private AlertControl alertControl1;
    private bool _cancelled;

    internal AlertHostForm() {
        InitializeComponent();
    }

    internal bool GetCancelled() {
        return _cancelled;
    }

    internal void SetCancelled(bool value) {
        _cancelled = value;
    }

    private void alert_FormClosing(object sender, AlertFormClosingEventArgs e) {
        DialogResult = DialogResult.Cancel;
    }
}
