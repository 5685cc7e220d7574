/*
 * A dialog on the application's FBase form that holds one true/false choice, read and written
 * through GetSelectedChoice and SetSelectedChoice; the second constructor also keeps an ISettings
 * reference.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;
using Rennoria.Interfaces;

internal sealed partial class ChoiceDialog : FBase
{
    private ISettings Settings;
    /// <summary>
    /// False until SetSelectedChoice is called.
    /// </summary>
    private bool m_selectedChoice;

    private IContainer components;
    private LabelControl lbQuestion;
    private SimpleButton btnOK;
    private RadioGroup rgChoice;
    private LabelControl lbHint;
    private SimpleButton btnCancel;

    internal ChoiceDialog()
    {
        InitializeComponent();
    }

    internal ChoiceDialog(ISettings s)
    {
        InitializeComponent();
        Settings = s;
    }

    internal bool GetSelectedChoice()
    {
        return m_selectedChoice;
    }

    internal void SetSelectedChoice(bool s)
    {
        m_selectedChoice = s;
    }
}
