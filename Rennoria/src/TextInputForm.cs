/*
 * Prompts for one line of text. SetPrompt and SetInfo fill the labels before the form is shown; OK
 * copies the text into _input, clears the box and sets DialogResult.OK, which closes a modal form;
 * GetInput reads the copy afterwards.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Rennoria.App.BaseForm;

internal sealed partial class TextInputForm : FBase
{
    private IContainer components;
    private SimpleButton btnOK;
    private TextEdit txtInput;
    private LabelControl lbTitle;
    private LabelControl lbLine1;
    private LabelControl lbLine2;
    private LabelControl lbLine3;
    private LabelControl lbLine4;
    private SimpleButton btnCancel;
    private LabelControl lbInfo;

    private string _input = "";

    internal TextInputForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Sets the title and up to four lines of explanation; a password is typed hidden.
    /// </summary>
    internal void SetPrompt(string title, bool password, params string[] lines)
    {
        lbTitle.Text = title;
        LabelControl[] labels = { lbLine1, lbLine2, lbLine3, lbLine4 };
        // Unused labels are cleared, so two lines leave lbLine3 and lbLine4 empty; any lines past
        // the fourth are ignored.
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].Text = i < lines.Length ? lines[i] : "";
        }
        // The null character turns masking off.
        txtInput.Properties.PasswordChar = password ? '*' : '\0';
    }

    internal void SetInfo(string info)
    {
        lbInfo.Text = info;
    }

    internal string GetInput()
    {
        return _input;
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
        _input = txtInput.Text;
        // Clearing the box lets a reused dialog start empty while GetInput keeps the value;
        // closing without OK leaves _input unchanged, an empty string at first.
        txtInput.Text = "";
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }
}
