using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// 向导控件：一次显示一页，带上一步、下一步和完成按钮
/// </summary>
public class WizardControl : UserControl
{
    #region 构造方法
    /// <summary>
    /// 构造方法
    /// </summary>
    public WizardControl()
    {
        // RightToLeft flow puts the first control added at the right edge, so adding Finish, Next,
        // Back shows them left to right as Back, Next, Finish.
        FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
        buttonPanel.Controls.AddRange(new Control[] { btnFinish, btnNext, btnBack });
        // The Fill panel goes in before the Bottom strip so the strip is docked first and the
        // pages fill only the space left above it.
        Controls.Add(pagePanel);
        Controls.Add(buttonPanel);
        // Back is disabled on page 0 (see ShowPage), so this never asks for index -1.
        btnBack.Click += delegate { ShowPage(selectedIndex - 1); };
        btnNext.Click += btnNext_Click;
        btnFinish.Click += btnFinish_Click;
    }
    #endregion

    #region 私有成员

    private readonly Panel pagePanel = new Panel { Dock = DockStyle.Fill };
    private readonly Button btnBack = new Button { Name = "btnBack", Text = "< 上一步" };
    private readonly Button btnNext = new Button { Name = "btnNext", Text = "下一步 >" };
    private readonly Button btnFinish = new Button { Name = "btnFinish", Text = "完成" };
    private int selectedIndex;

    #endregion

    #region 公共成员

    /// <summary>
    /// 向导页，按加入的顺序显示
    /// </summary>
    public Control.ControlCollection Pages
    {
        // Every control added here becomes a page, and its position in this collection is its page
        // index.
        get { return pagePanel.Controls; }
    }

    /// <summary>
    /// 点击下一步时校验当前页，取消则留在本页
    /// </summary>
    public event EventHandler<WizardPageValidateEventArgs> WizardNextButtonClicked;

    /// <summary>
    /// 点击完成
    /// </summary>
    public event EventHandler<WizardPageValidateEventArgs> WizardFinishButtonClicked;

    #endregion

    #region 事件成员

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // selectedIndex starts at 0. With no pages, Back, Next and Finish all end up disabled.
        ShowPage(selectedIndex);
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
        WizardPageValidateEventArgs args = new WizardPageValidateEventArgs(selectedIndex);
        // With no handler attached, Cancel stays false and the wizard always advances.
        WizardNextButtonClicked?.Invoke(this, args);
        if (!args.Cancel)
        {
            ShowPage(selectedIndex + 1);
        }
    }

    private void btnFinish_Click(object sender, EventArgs e)
    {
        // Finish only raises the event. It never changes the page, and Cancel set by a handler is
        // not read.
        WizardFinishButtonClicked?.Invoke(this, new WizardPageValidateEventArgs(selectedIndex));
    }

    private void ShowPage(int index)
    {
        // The index is not clamped, so it relies on the Enabled states below to keep Back and Next
        // in range.
        selectedIndex = index;
        for (int i = 0; i < Pages.Count; i++)
        {
            Pages[i].Visible = i == index;
        }
        btnBack.Enabled = index > 0;
        // With 3 pages, index 2 gives Back on, Next off and Finish on, so Next and Finish are
        // never enabled together.
        btnNext.Enabled = index < Pages.Count - 1;
        btnFinish.Enabled = index == Pages.Count - 1;
    }

    #endregion

    /// <summary>
    /// 向导页
    /// </summary>
    public class WizardPage : Panel
    {
    }

    /// <summary>
    /// 向导页校验参数
    /// </summary>
    public class WizardPageValidateEventArgs : CancelEventArgs
    {
        public WizardPageValidateEventArgs(int pageIndex)
        {
            PageIndex = pageIndex;
        }

        /// <summary>
        /// 当前页的序号
        /// </summary>
        public int PageIndex { get; }
    }
}
