/*
 * A dialog with code and name boxes for a taxation rate, their caption labels and an OK button,
 * all created by InitializeComponent.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;

#region SimpleInputForm
internal sealed partial class SimpleInputForm : FBase
{
    private IContainer components;
    private LabelControl lbRightCode;
    private SimpleButton btnOK;
    private TextEdit txtTaxationRateName;
    private TextEdit txtTaxationRateCode;
    private LabelControl lbRightNameCaption;
    private LabelControl lbRightCodeCaption;

    internal SimpleInputForm()
    {
        InitializeComponent();
    }
}
#endregion
