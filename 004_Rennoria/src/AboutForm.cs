using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.Common;

/// <summary>
/// 关于窗口
/// </summary>
internal sealed partial class AboutForm : XtraForm {

    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private PictureBox logoPictureBox;
    private Label labelProductName;
    private Label labelVersion;
    private Label labelCopyright;
    private Label labelCompanyName;
    private MemoEdit textBoxDescription;
    private SimpleButton okButton;

    /// <summary>
    /// Initializes a new instance of the <see cref="AboutForm"/> class.
    /// </summary>
    internal AboutForm() {
        InitializeComponent();
        // The window caption uses the product name, while the label below uses the assembly
        // product attribute.
        this.Text = string.Format("关于 {0}", GetProductName());
        this.labelProductName.Text = GetAssemblyProduct();
        // Only the version number is shown, with a Chinese "version" prefix.
        this.labelVersion.Text = string.Format("版本 {0}", GetAssemblyVersion());
        this.labelCopyright.Text = GetAssemblyCopyright();
        this.labelCompanyName.Text = GetAssemblyCompany();
    }
}
