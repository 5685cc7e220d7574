/*
 * Lists a calendar item's attachments in a grid for opening or removing from the list. The
 * attachments are copied into a List bound through bindingSource, so removals act on that list and
 * GetAttachments returns it as edited; nothing is deleted from storage here.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.App.BaseForm;
using Rennoria.Components;
using Rennoria.Entities;

internal sealed partial class AttachmentListForm : FBase
{
    private IContainer components;
    private RennoriaGridControl gridControl1;
    private GridView gridView1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private SimpleButton simpleButton3;
    private Guid ownerId;
    private BindingSource bindingSource = new BindingSource();

    internal AttachmentListForm()
    {
        InitializeComponent();
    }

    internal AttachmentListForm(string title, Guid ownerId, CalendarAttachmentArrayList attachments)
    {
        InitializeComponent();
        // ToList copies the items, so the caller's CalendarAttachmentArrayList is not changed by
        // removals.
        bindingSource.DataSource = attachments.ToList<CalendarAttachment>();
        gridControl1.DataSource = bindingSource;
        this.ownerId = ownerId;
        UpdateButtons();
        this.Text = title;
    }

    /// <summary>
    /// The attachments left in the list.
    /// </summary>
    internal System.Collections.Generic.List<CalendarAttachment> GetAttachments()
    {
        return (System.Collections.Generic.List<CalendarAttachment>)bindingSource.DataSource;
    }

    private void UpdateButtons()
    {
        // Open and remove are usable only while at least one attachment is listed.
        simpleButton1.Enabled = simpleButton2.Enabled = bindingSource.Count > 0;
    }

    /// <summary>
    /// Opens the focused attachment: a file not yet uploaded from its path, a stored one from the
    /// attachment service, through the login's cache folder.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
        CalendarAttachment file = gridView1.GetFocusedRow() as CalendarAttachment;
        if (file == null)
        {
            return;
        }
        string path = file.Url;
        // A null CalendarID marks a file not yet stored, whose Url is its local path; otherwise
        // Url holds the stored attachment's Guid.
        if (file.CalendarID != null)
        {
            Rennoria.Interfaces.IArrayResult<byte> content = Rennoria.Common.ServiceFactory.Default.GetAttachmentService().DownloadFile(new Guid(file.Url));
            if (!content.Success)
            {
                ShowException(content.LastException);
                return;
            }
            // Falls back to the system temp folder when the login has no cache path.
            string folder = Path.Combine(Rennoria.Common.GlobalVar.LoginInfo.CachePath ?? Path.GetTempPath(), "Attachments");
            Directory.CreateDirectory(folder);
            // Saved under its own name, so a later download with the same name overwrites it.
            path = Path.Combine(folder, file.Name);
            File.WriteAllBytes(path, content.Results.ToArray());
        }
        // Recorded before the launch, so it holds the path even when the file cannot be opened.
        OpenedFile = path;
        try
        {
            System.Diagnostics.Process.Start(path);
        }
        catch (Exception ex)
        {
            // The file stays saved; the message gives its path and the launch error.
            ShowMsg(Rennoria.Components.MsgType.Info, "附件已保存到 " + path + "，无法直接打开：" + ex.Message);
        }
    }

    /// <summary>
    /// The path of the attachment last opened.
    /// </summary>
    internal string OpenedFile { get; private set; }

    private void simpleButton2_Click(object sender, EventArgs e)
    {
        if (gridView1.GetFocusedRow() != null)
        {
            // Removes from the bound list itself, so GetAttachments no longer returns the item.
            bindingSource.RemoveCurrent();
        }
        UpdateButtons();
    }
}
