/*
 * A reminder pop-up. ShowNotifications lists the due reminders' titles, moves the form, shows it
 * and starts the timer, whose ticks swap the panel between orange and the control colour. A click
 * stops the flashing, hides the form and then runs the caller's open action. A user close does the
 * same stop and hide, but cancels the close so the form can be shown again.
 */
using System;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using DevExpress.XtraEditors;
using Rennoria.Interfaces;

/// <summary>
/// 闪烁提醒窗口
/// </summary>
internal partial class SplashForm2 : Form
{
    Size originalSize = Size.Empty;
    Point originalLocation = Point.Empty;
    Action actionCloseFlicker = null;
    Action actionOpen = null;
    bool isLoad = false;

    private System.ComponentModel.IContainer components;
    private PanelControl panelControl1;
    private Label label1;
    private PictureBox pictureBox1;
    private System.Windows.Forms.Timer timer1;

    internal SplashForm2()
    {
        InitializeComponent();
    }

    private void SplashForm2_MoveEvent(object sender, EventArgs e)
    {
        isLoad = true;
    }

    private void SplashForm2_Resize(object sender, EventArgs e)
    {
        isLoad = true;
    }

    private void SplashForm2_Move(object sender, EventArgs e)
    {
        isLoad = true;
    }

    /// <summary>
    /// Shows the titles of the due reminders at the given place, flashing until it is clicked,
    /// which runs open, or closed.
    /// </summary>
    internal void ShowNotifications(INotification[] due, Point location, Action open)
    {
        label1.Text = string.Join(Environment.NewLine, due.Select(n => n.Title).ToArray());
        Location = location;
        // Kept as a delegate so the click and closing handlers share one stop, restore and hide
        // sequence. Restoring SystemColors.Control matters because the timer may stop while the
        // panel is orange.
        actionCloseFlicker = delegate
        {
            timer1.Stop();
            panelControl1.BackColor = SystemColors.Control;
            Hide();
        };
        actionOpen = open;
        Show();
        timer1.Start();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
        // Each tick flips the colour, so the panel is orange every other tick. Any colour other
        // than orange turns orange on the next tick.
        panelControl1.BackColor = panelControl1.BackColor == Color.Orange ? SystemColors.Control : Color.Orange;
    }

    private void SplashForm2_Click(object sender, EventArgs e)
    {
        // Flashing stops before open runs, so the window is already hidden even if open shows
        // another form or throws.
        actionCloseFlicker?.Invoke();
        actionOpen?.Invoke();
    }

    /// <summary>
    /// The main window keeps this one window, so closing only hides it.
    /// </summary>
    private void SplashForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closes for other reasons, such as shutdown, are not cancelled.
        if (e.CloseReason == CloseReason.UserClosing)
        {
            e.Cancel = true;
            actionCloseFlicker?.Invoke();
        }
    }
}
