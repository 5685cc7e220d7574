using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Interfaces;

internal sealed partial class NotificationForm : FBase
{
    private PictureBox pictureBox1;
    private WebBrowser webBrowser1;
    private XtraScrollableControl scrollableControl;
    private GroupControl groupControl1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    protected PanelControl buttonPanel;
    protected SimpleButton primaryButton;
    protected SimpleButton secondaryButton;
    protected ComboBoxEdit choiceComboBox;
    protected SpinEdit amountSpinEdit;
    protected PanelControl footerPanel;
    protected LabelControl captionLabel;
    protected LabelControl hintLabel;
    private INotification[] notifications;
    /// <summary>
    /// Marks that notifications have been fetched at least once.
    /// </summary>
    private bool notificationsLoaded;
    /// <summary>
    /// Static, so one source address is shared by every notification form.
    /// </summary>
    private static Uri sourceUri;

    /// <summary>
    /// Imports PlaySound from winmm.dll; flags are the PlaySound SND_* values.
    /// </summary>
    [DllImport("winmm.dll", EntryPoint = "PlaySound")]
    internal static extern bool PlaySound(string sound, IntPtr module, int flags);

    internal NotificationForm()
    {
        InitializeComponent();
        scrollableControl.AutoScroll = true;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    internal static Uri GetSourceUri()
    {
        return sourceUri;
    }

    internal static void SetSourceUri(Uri uri)
    {
        sourceUri = uri;
    }

    private void NotificationForm_Paint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Reloads the notification list.
    /// </summary>
    internal void RefreshNotifications()
    {
        LoadNotifications();
    }

    /// <summary>
    /// Lists the account's notifications by date, one line each.
    /// </summary>
    private void LoadNotifications()
    {
        IArrayResult<INotification> result = ServiceFactory.Default.GetNotificationService().List();
        notifications = result.Success ? result.Results.OrderBy(n => n.Date).ToArray() : new INotification[0];
        notificationsLoaded = true;
        scrollableControl.Controls.Clear();
        // Controls docked to the top stack upwards, so the latest is added first.
        for (int i = notifications.Length - 1; i >= 0; i--)
        {
            scrollableControl.Controls.Add(new LabelControl { Dock = DockStyle.Top, Padding = new Padding(4), Text = string.Format("{0:yyyy-MM-dd HH:mm}  {1}", notifications[i].Date, notifications[i].Title) });
        }
    }
}
