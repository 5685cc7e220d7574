/*
 * A memo edit form with title, date, time and recurrence editors and a rich text body. The rich
 * editor is built lazily. Automatic creation is turned off, three toolbars are removed, and the
 * editor is only created when EditorLoaded fires.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

/// <summary>
/// 备忘编辑
/// </summary>
internal sealed partial class MemoEditForm : EntityEditForm2 {

    private System.ComponentModel.IContainer components;
    private PanelControl panelControl1;
    private LabelControl labelControl1;
    private TextEdit textEdit1;
    private LabelControl labelControl2;
    private TimeEdit timeEdit1;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private DateEdit dateEdit1;
    private CheckBox checkBox1;
    private XtraTabPage xtraTabPage1;
    private RecurrenceEditor recurrenceEditor1;
    private PanelControl panelControl2;
    private Rennoria.Components.RichEditControl richEditControl1;

    internal MemoEditForm() {
        InitializeComponent();
        //不需要的工具条不创建，节省加载时间
        richEditControl1.AutoCreateEditor = false;
        // Except also drops duplicate names from the remaining toolbar list, and any listed name
        // that is absent is simply ignored.
        richEditControl1.Toolbars = richEditControl1.Toolbars.Except(new[] { "image", "table", "link" }).ToArray();
        richEditControl1.EditorLoaded += (s, e) => richEditControl1.CreateEditor();
    }
}
