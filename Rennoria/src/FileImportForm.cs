/*
 * Lets the user pick a file and a data kind, then hands both to ImportFileForm, which runs the
 * import in its own dialog. The chosen path lives in selectedFilePath between the browse and
 * import clicks, so an import must follow a browse.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;

internal sealed partial class FileImportForm : FBase
{
    /// <summary>
    /// Null until a file is picked; import refuses to start while it is null.
    /// </summary>
    private string selectedFilePath;
    /// <summary>
    /// The extension with its leading dot, for example ".xls" for data.xls.
    /// </summary>
    private string selectedFileType;
    private IContainer components;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private GroupBox groupBox4;
    private CheckEdit checkEdit1;
    private Panel panel1;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private RadioGroup radioGroup1;
    private ComboBoxEdit comboBoxEdit1;
    private LabelControl labelControl1;
    private ComboBoxEdit comboBoxEdit2;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private SimpleButton simpleButton3;
    private SimpleButton simpleButton4;
    private SimpleButton simpleButton5;
    private System.Windows.Forms.Timer timer;
    private ToolTip toolTip;
    private OpenFileDialog openFileDialog;
    private CheckEdit checkEdit2;

    internal FileImportForm()
    {
        InitializeComponent();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Picks the sheet to import.
    /// </summary>
    private void btnBrowse_Click(object sender, EventArgs e)
    {
        if (openFileDialog.ShowDialog(this) == DialogResult.OK)
        {
            selectedFilePath = openFileDialog.FileName;
            selectedFileType = Path.GetExtension(selectedFilePath);
            // Shows the full chosen path to the user.
            labelControl3.Text = selectedFilePath;
        }
    }

    /// <summary>
    /// Hands the picked file on to the import of the chosen data, which maps its columns and adds
    /// its rows.
    /// </summary>
    private void btnImport_Click(object sender, EventArgs e)
    {
        if (selectedFilePath == null)
        {
            ShowMsg("请选择要导入的文件。");
            return;
        }
        // The combo box's index selects the kind of data; the import dialog is disposed when it
        // closes.
        using (ImportFileForm import = new ImportFileForm(comboBoxEdit1.SelectedIndex))
        {
            import.SetFilePath(selectedFilePath);
            import.ShowDialog(this);
        }
    }
}
