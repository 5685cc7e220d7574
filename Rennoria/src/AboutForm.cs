/*
 * Fills an About dialog from the executing assembly's metadata. The constructor first builds the
 * controls, then sets the window title and four labels. Every attribute lookup goes through one
 * generic helper, which returns the first matching attribute or null. Each getter turns a missing
 * attribute into an empty string. The title is the exception: it falls back to the assembly file
 * name.
 */
using System.Reflection;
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
        // The labels must exist before their text is set, so the designer setup runs first.
        InitializeComponent();
        this.Text = string.Format("关于 {0}", GetProductName());
        this.labelProductName.Text = GetAssemblyProduct();
        this.labelVersion.Text = string.Format("版本 {0}", GetAssemblyVersion());
        this.labelCopyright.Text = GetAssemblyCopyright();
        this.labelCompanyName.Text = GetAssemblyCompany();
    }

    /// <summary>
    /// Reads only attributes declared on the executing assembly itself, because inherit is false.
    /// If there are several of one type, the first one returned wins; if there are none, the result
    /// is null.
    /// </summary>
    private static T GetAttribute<T>() where T : System.Attribute
    {
        object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);
        return attributes.Length == 0 ? null : (T)attributes[0];
    }

    private static string GetProductName()
    {
        AssemblyTitleAttribute title = GetAttribute<AssemblyTitleAttribute>();
        // A missing or empty title falls back to the file name without extension, so an assembly
        // file Rennoria.exe gives "Rennoria".
        return title != null && title.Title.Length > 0 ? title.Title : System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);
    }

    private static string GetAssemblyProduct()
    {
        AssemblyProductAttribute product = GetAttribute<AssemblyProductAttribute>();
        return product == null ? "" : product.Product;
    }

    private static string GetAssemblyVersion()
    {
        // The version comes from the assembly name, not from an attribute, so it has no
        // empty-string fallback and shows as the four-part version text.
        return Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

    private static string GetAssemblyCopyright()
    {
        AssemblyCopyrightAttribute copyright = GetAttribute<AssemblyCopyrightAttribute>();
        return copyright == null ? "" : copyright.Copyright;
    }

    private static string GetAssemblyCompany()
    {
        AssemblyCompanyAttribute company = GetAttribute<AssemblyCompanyAttribute>();
        return company == null ? "" : company.Company;
    }
}
