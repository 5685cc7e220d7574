using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using DevExpress.XtraEditors;

/// <summary>
/// 闪烁提醒窗口
/// </summary>
internal partial class SplashForm2 : Form
{
    Size originalSize = Size.Empty;
    Point originalLocation = Point.Empty;
    Action actionCloseFlicker = null;
    /// <summary>
    /// Set by any move or resize of the window, so it records that the window has been placed or
    /// sized since it was created.
    /// </summary>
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

    /// <summary>
    /// This handler and the Move handler below do the same thing, so either event marks the window
    /// as placed.
    /// </summary>
    private void frmRemainFlick_MoveEvent(object sender, EventArgs e)
    {
        isLoad = true;
    }

    private void frmRemainFlick_Resize(object sender, EventArgs e)
    {
        isLoad = true;
    }

    private void frmRemainFlick_Move(object sender, EventArgs e)
    {
        isLoad = true;
    }
}
