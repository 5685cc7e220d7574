/*
 * Exports contacts as vCard 3.0 files. On load, the list shows either the one target contact or
 * all contacts, each checked, and the folder box starts at the user's documents folder. The export
 * writes one file per checked contact into the chosen folder, behind the frmDownloading progress
 * dialog. It then reports the count and closes with OK. ToVCard looks up the office, personal and
 * home contact records of each person to fill the phone and e-mail lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennoria.Interfaces;
using Rennoria.Entities;
using Rennoria.Components;
using Rennoria.Common;
using Rennoria.App;
using Rennoria.App.BaseForm;

internal sealed partial class DownloadEditorForm : FBaseMEditor
{
    #region fields
    /// <summary>
    /// Progress dialog of the current export; made anew and closed on each export.
    /// </summary>
    private frmDownloading _downloadingForm;
    private int _mode;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ListView listView1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private IHumanResourceService<IHumanResource> _humanResourceService = ServiceFactory.Default.GetHuamnResourceService();
    private IHumanResourceCategoryService<IHumanResourceCategory> _humanResourceCategoryService = ServiceFactory.Default.GetHumanResourceCategoryService();
    private IContactService<IContact> _contactService = ServiceFactory.Default.GetContactService();
    /// <summary>
    /// Lines of the card last built by ToVCard, overwritten on every call.
    /// </summary>
    private string _text1 = "";
    private string _text2 = "";
    private string _text3 = "";
    private string _text4 = "";
    private string _text5 = "";
    private string _text6 = "";
    private string _text7 = "";
    private string _text8 = "";
    private string _text9 = "";
    private string _text10 = "";
    private string _text11 = "";
    private string _text12 = "";
    private string _text13 = "";
    private string _text14 = "";
    private Guid? _targetId = null;
    #endregion

    #region constructor
    /// <summary>
    /// mode and targetId are only stored here; the list reads them: mode 1 shows the target
    /// contact only, else all contacts.
    /// </summary>
    internal DownloadEditorForm(int mode, Guid? targetId)
    {
        InitializeComponent();
        _mode = mode;
        _targetId = targetId;
    }
    #endregion

    #region event handlers
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    #region 导出
    /// <summary>
    /// Lists the contacts to export, all checked.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        IEnumerable<IHumanResource> contacts;
        // Mode 1 without a target falls through to the full list.
        if (_mode == 1 && _targetId != null)
        {
            IEntitySingleResult<IHumanResource> one = _humanResourceService.GetEntity(_targetId.Value);
            // A failed lookup or a missing record gives an empty list, not an error.
            contacts = one.Success && one.Result != null ? new[] { one.Result } : new IHumanResource[0];
        }
        else
        {
            IEntityArrayResult<IHumanResource> all = _humanResourceService.List();
            // A failed list also leaves the list view empty.
            contacts = all.Success ? all.Results : new IHumanResource[0];
        }
        // Each listed entity must be a HumanResource, or Cast throws while the form loads.
        foreach (HumanResource humanResource in contacts.Cast<HumanResource>())
        {
            listView1.Items.Add(new ListViewItem(humanResource.Name) { Tag = humanResource, Checked = true });
        }
        // Personal is the user's documents folder, used as the default target.
        textEdit1.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    }

    private void btnBrowse_Click(object sender, EventArgs e)
    {
        // The browser opens at the folder already typed.
        folderBrowserDialog1.SelectedPath = textEdit1.Text;
        if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
        {
            textEdit1.Text = folderBrowserDialog1.SelectedPath;
        }
    }

    /// <summary>
    /// Writes each checked contact as a vCard file named after it into the chosen folder.
    /// </summary>
    private void btnDownload_Click(object sender, EventArgs e)
    {
        string folder = textEdit1.Text.Trim();
        // The folder must already exist; none is created.
        if (!Directory.Exists(folder))
        {
            ShowMsg(MsgType.Exclamation, "请选择存在的文件夹");
            return;
        }
        // The checked items are read here, on the UI thread, before the operation starts.
        List<HumanResource> selected = listView1.CheckedItems.Cast<ListViewItem>().Select(i => (HumanResource)i.Tag).ToList();
        _downloadingForm = new frmDownloading();
        int count;
        try
        {
            // StartOperation shows the progress dialog and then runs this delegate on the same
            // thread. The count comes back boxed as an object and is cast to int.
            count = _downloadingForm.StartOperation<int>("正在导出联系人...", delegate
            {
                foreach (HumanResource humanResource in selected)
                {
                    // Contacts with the same name map to one file, so a later one overwrites an
                    // earlier one. Encoding.UTF8 writes a byte-order mark first.
                    File.WriteAllText(Path.Combine(folder, ToFileName(humanResource.Name) + ".vcf"), ToVCard(humanResource), Encoding.UTF8);
                }
                return selected.Count;
            });
        }
        finally
        {
            // The progress dialog is closed even when a write throws; the exception then passes
            // on, and the message and OK result are skipped.
            _downloadingForm.Close();
        }
        ShowMsg(string.Format("已导出 {0} 个联系人到 {1}", count, folder));
        this.DialogResult = DialogResult.OK;
    }

    private static string ToFileName(string name)
    {
        // A null or empty name falls back to a fixed default file name.
        string fileName = string.IsNullOrEmpty(name) ? "联系人" : name;
        foreach (char c in Path.GetInvalidFileNameChars())
        {
            // Every character that is invalid in a file name becomes an underscore; for example, a
            // name with a slash such as A/B gives A_B.
            fileName = fileName.Replace(c, '_');
        }
        return fileName;
    }

    private IContact GetContact(Guid? id)
    {
        // A missing ID gives null without a service call; otherwise the Result of the lookup is
        // returned, whatever the call's success.
        return id == null ? null : _contactService.GetEntity(id.Value).Result;
    }

    /// <summary>
    /// The fourteen texts of a card: name, nickname, company, department, title, birthday, the
    /// office phone, fax and e-mail, the mobile and personal e-mail, the home phone, the web
    /// address and the memo.
    /// </summary>
    private string ToVCard(HumanResource humanResource)
    {
        // A missing record becomes an empty Contact, so its lines are written with empty values.
        Contact office = (Contact)GetContact(humanResource.OfficeContactID) ?? new Contact();
        Contact personal = (Contact)GetContact(humanResource.PersonalContactID) ?? new Contact();
        Contact home = (Contact)GetContact(humanResource.HomeContactID) ?? new Contact();
        _text1 = "FN:" + humanResource.Name;
        _text2 = "NICKNAME:" + humanResource.Nickname;
        _text3 = "ORG:" + humanResource.Company + ";" + humanResource.Deptment;
        // N is the structured name: the full name fills the first part and the other four parts
        // stay empty.
        _text4 = "N:" + humanResource.Name + ";;;;";
        _text5 = "TITLE:" + humanResource.Position;
        // A missing birthday leaves BDAY empty; otherwise the date is written as year-month-day.
        _text6 = "BDAY:" + (humanResource.Birthday == null ? "" : humanResource.Birthday.Value.ToString("yyyy-MM-dd"));
        _text7 = "TEL;TYPE=WORK:" + office.Phone;
        _text8 = "TEL;TYPE=FAX:" + office.Fax;
        _text9 = "EMAIL;TYPE=WORK:" + office.Email;
        _text10 = "TEL;TYPE=CELL:" + personal.Mobile;
        _text11 = "EMAIL;TYPE=HOME:" + personal.Email;
        _text12 = "TEL;TYPE=HOME:" + home.Phone;
        _text13 = "URL:" + humanResource.NetworkUrl;
        // Carriage returns are dropped and each line feed becomes the two characters backslash and
        // n, so the note stays on one line; for example, a memo of a, a line break and b is
        // written as a\nb.
        _text14 = "NOTE:" + (humanResource.Memo ?? "").Replace("\r", "").Replace("\n", "\\n");
        // Lines are joined with CRLF in the order FN, N, NICKNAME, ORG, TITLE, BDAY, the phones
        // and e-mails, URL and NOTE, and the card ends with a final CRLF.
        return string.Join("\r\n", new[] { "BEGIN:VCARD", "VERSION:3.0", _text1, _text4, _text2, _text3, _text5, _text6, _text7, _text8, _text9, _text10, _text11, _text12, _text13, _text14, "END:VCARD" }) + "\r\n";
    }
    #endregion
}
