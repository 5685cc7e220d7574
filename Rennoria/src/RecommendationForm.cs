/*
 * Each copy button puts the whole text of one editor on the clipboard as plain text, and one
 * button switches the tab control to its second page.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

/// <summary>
/// 推荐
/// </summary>
internal sealed partial class RecommendationForm : XtraForm
{
    private Rennoria.App.ctlRecommend recommendControl;
    private System.ComponentModel.IContainer components;
    private PanelControl panelControl1;
    private GroupControl groupControl1;
    private LabelControl labelControl1;
    private LinkLabel linkLabel1;
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private XtraTabPage xtraTabPage2;
    private GroupControl groupControl2;
    private LabelControl labelControl2;
    private SimpleButton simpleButton1;
    private LabelControl labelControl3;
    private TextEdit textEdit1;
    private SimpleButton simpleButton2;
    private LabelControl labelControl4;
    private MemoEdit memoEdit1;
    private MemoEdit memoEdit2;
    private SimpleButton simpleButton3;
    private LabelControl labelControl5;
    private SimpleButton simpleButton4;
    private LabelControl labelControl6;
    private SimpleButton simpleButton5;
    private SimpleButton simpleButton6;
    private LabelControl labelControl7;
    private MemoEdit memoEdit3;
    private LabelControl labelControl8;
    private LabelControl labelControl9;

    internal RecommendationForm()
    {
        InitializeComponent();
    }

    void CopyLink_Click(object sender, EventArgs e)
    {
        // The link box and the three memo boxes each have their own handler, and all four go
        // through CopyToClipboard.
        CopyToClipboard(textEdit1, TextDataFormat.Text);
    }

    void CopyThirdText_Click(object sender, EventArgs e)
    {
        CopyToClipboard(memoEdit3, TextDataFormat.Text);
    }

    void CopyFirstText_Click(object sender, EventArgs e)
    {
        CopyToClipboard(memoEdit1, TextDataFormat.Text);
    }

    void CopySecondText_Click(object sender, EventArgs e)
    {
        CopyToClipboard(memoEdit2, TextDataFormat.Text);
    }

    void ShowSecondTab_Click(object sender, EventArgs e)
    {
        // Index 1 is the second page, since indexes start at 0.
        xtraTabControl1.SelectedTabPageIndex = 1;
    }

    static void CopyToClipboard(BaseEdit editor, TextDataFormat format)
    {
        // Replaces whatever the clipboard held with the editor's current text, in the given
        // format.
        Clipboard.SetText(editor.Text, format);
    }
}
