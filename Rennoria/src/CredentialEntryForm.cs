/*
 * A dialog with supplier name and code boxes, OK and Cancel buttons and labels marking both fields
 * as required.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;

internal sealed partial class CredentialEntryForm : FBase
{
    private IContainer components;
    private TextEdit txtSupplierName;
    private TextEdit txtSupplierCode;
    private LabelControl lbSupplierName;
    private LabelControl lbSupplierCode;
    private SimpleButton btnOK;
    private SimpleButton btnCancel;
    private LabelControl lbNameRequired;
    private LabelControl lbCodeRequired;

    internal CredentialEntryForm()
    {
        InitializeComponent();
        // Set after InitializeComponent, so these alignments replace whatever it assigned and any
        // error icon sits at the middle right of the box.
        this.txtSupplierCode.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
        this.txtSupplierName.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
    }
}
