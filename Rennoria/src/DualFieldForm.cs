/*
 * A dialog for a right group with ID, name, caption and description boxes, OK and Cancel buttons,
 * and required-field labels for name and caption.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;

#region DualFieldForm
internal sealed partial class DualFieldForm : FBase
{
    private IContainer components;
    private TextEdit txtRightGroupName;
    private TextEdit txtRightGroupCaption;
    private LabelControl lbRightGroupName;
    private LabelControl lbRightGroupCaption;
    private SimpleButton btnOK;
    private SimpleButton btnCancel;
    private LabelControl lbRightGroupID;
    private LabelControl lbRightGroupDescription;
    private TextEdit txtRightGroupID;
    private TextEdit txtRightGroupDescription;
    private LabelControl lbNameRequired;
    private LabelControl lbCaptionRequired;

    internal DualFieldForm()
    {
        InitializeComponent();

        // Only the caption and name boxes get their error icon moved to the middle right, after
        // InitializeComponent, because those two fields carry required labels.
        this.txtRightGroupCaption.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
        this.txtRightGroupName.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
    }
}
#endregion
