using System;
using System.ComponentModel;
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
    /// <summary>
    /// The entity that owns the listed attachments.
    /// </summary>
    private Guid ownerId;
    private BindingSource bindingSource = new BindingSource();

    /// <summary>
    /// The parameterless constructor binds no data; it leaves the grid empty.
    /// </summary>
    internal AttachmentListForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The attachments must not be null, because ToList is called on them right away.
    /// </summary>
    internal AttachmentListForm(string title, Guid ownerId, CalendarAttachmentArrayList attachments)
    {
        InitializeComponent();
        // Copies the attachments into a List so the BindingSource binds to a list snapshot taken
        // at open time.
        bindingSource.DataSource = attachments.ToList<CalendarAttachment>();
        gridControl1.DataSource = bindingSource;
        this.ownerId = ownerId;
        // Buttons are updated after the data is bound and ownerId is set, since their state can
        // depend on both.
        UpdateButtons();
        this.Text = title;
    }
}
