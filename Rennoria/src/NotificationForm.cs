using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Components;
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
    /// The reminder the buttons act on: the first due one, or the one clicked.
    /// </summary>
    private INotification current;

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

    /// <summary>
    /// Closes the chosen reminder when it is due, and the panel when no other is due.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        if (current != null && NotificationHelper.GetAlertTime(current, DateTime.Now) <= DateTime.Now)
        {
            NotificationHelper.Dismiss(current, DateTime.Now);
            LoadNotifications();
            if (current != null && NotificationHelper.GetAlertTime(current, DateTime.Now) <= DateTime.Now)
            {
                return;
            }
        }
        Close();
    }

    /// <summary>
    /// Shows the chosen reminder again after the chosen time; a yearly one only before its next
    /// occurrence.
    /// </summary>
    private void btnPostpone_Click(object sender, EventArgs e)
    {
        if (current == null)
        {
            return;
        }
        int minutes = (int)amountSpinEdit.Value * new[] { 1, 60, 1440 }[Math.Max(0, choiceComboBox.SelectedIndex)];
        if (!NotificationHelper.Postpone(current, minutes, DateTime.Now))
        {
            MessageDlg.ShowMsg(MsgType.Exclamation, "推迟的时间不能晚于下一次提醒。");
            return;
        }
        LoadNotifications();
    }

    /// <summary>
    /// Plays the reminder's sound, or the system's; where winmm is missing there is none.
    /// </summary>
    internal void PlayNotificationSound(string soundPath)
    {
        try
        {
            // SND_ASYNC, with SND_FILENAME for a file or SND_ALIAS for the system sound.
            if (string.IsNullOrEmpty(soundPath))
            {
                PlaySound("SystemNotification", IntPtr.Zero, 0x10001);
            }
            else
            {
                PlaySound(soundPath, IntPtr.Zero, 0x20001);
            }
        }
        catch (DllNotFoundException)
        {
        }
        catch (EntryPointNotFoundException)
        {
        }
    }

    private void Choose(INotification notification)
    {
        current = notification;
        captionLabel.Text = notification == null ? "" : notification.Title;
        hintLabel.Text = notification == null ? "" : string.Format("{0:yyyy-MM-dd HH:mm}  {1}", NotificationHelper.GetOccurrence(notification), notification.Memo);
        amountSpinEdit.Value = notification == null || (notification.AheadMinutes ?? 0) <= 0 ? 5 : notification.AheadMinutes.Value;
        choiceComboBox.SelectedIndex = 0;
        primaryButton.Enabled = notification != null;
    }

    /// <summary>
    /// Opens the reminder in its editor, and lists again what it saved.
    /// </summary>
    private void Open(INotification notification)
    {
        using (NotificationEditor editor = new NotificationEditor())
        {
            editor.SetEntity(notification);
            editor.ShowDialog(this);
        }
        LoadNotifications();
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
    /// Lists the account's notifications by the time each is next shown, one line each, the due
    /// ones in bold; a click chooses one, a double click opens it.
    /// </summary>
    private void LoadNotifications()
    {
        IArrayResult<INotification> result = ServiceFactory.Default.GetNotificationService().List();
        DateTime now = DateTime.Now;
        notifications = result.Success ? result.Results.OrderBy(n => NotificationHelper.GetAlertTime(n, now)).ToArray() : new INotification[0];
        notificationsLoaded = true;
        scrollableControl.Controls.Clear();
        // Controls docked to the top stack upwards, so the latest is added first.
        for (int i = notifications.Length - 1; i >= 0; i--)
        {
            INotification notification = notifications[i];
            bool due = NotificationHelper.GetAlertTime(notification, now) <= now;
            LabelControl line = new LabelControl { AutoSize = false, Height = 22, Dock = DockStyle.Top, Padding = new Padding(4), Text = string.Format("{0:yyyy-MM-dd HH:mm}  {1}", NotificationHelper.GetAlertTime(notification, now), notification.Title) };
            line.Font = new System.Drawing.Font(line.Font, due ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
            line.Click += delegate { Choose(notification); };
            line.DoubleClick += delegate { Open(notification); };
            scrollableControl.Controls.Add(line);
        }
        Choose(notifications.FirstOrDefault(n => NotificationHelper.GetAlertTime(n, now) <= now) ?? (current == null ? null : notifications.FirstOrDefault(n => n.ID == current.ID)));
    }
}
