/*
 * A layout-based edit form that takes part in the IEditor contract: an opening form such as
 * frmBaseMTreeList.OpenEditor sets IsAdding and CurrentObject before showing it and reads
 * CurrentObject back after DialogResult.OK. The three explicit interface members only store and
 * return their backing fields.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Rennoria.App.BaseForm;
using Rennoria.Interfaces;

internal sealed partial class EntityEditForm : FBaseMEditor, IEditor
{
    private IContainer components;
    private LayoutControl layoutControl1;
    private LayoutControlGroup layoutControlGroup1;
    private TextEdit textEdit1;
    private TextEdit textEdit2;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
    private LabelControl labelControl1;
    private TextEdit textEdit3;
    private LabelControl labelControl2;
    private DateEdit dateEdit1;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem6;
    private TextEdit textEdit4;
    private TextEdit textEdit5;
    private LabelControl labelControl3;
    private TextEdit textEdit6;
    private TextEdit textEdit7;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlItem layoutControlItem8;
    private LayoutControlItem layoutControlItem9;
    private LayoutControlItem layoutControlItem10;
    private LayoutControlItem layoutControlItem11;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    /// <summary>
    /// True when the form was opened to create a record rather than edit one.
    /// </summary>
    private bool isAdding;
    /// <summary>
    /// The record being edited; frmBaseMTreeList passes null here when adding.
    /// </summary>
    private IEntity currentObject;
    /// <summary>
    /// A factory kept for callers and returned through IEditor.CreateObject.
    /// </summary>
    private Func<IEntity> createObject;

    internal EntityEditForm()
    {
        InitializeComponent();
    }

    bool IEditor.IsAdding
    {
        get { return isAdding; }
        set { isAdding = value; }
    }

    IEntity IEditor.CurrentObject
    {
        get { return currentObject; }
        set { currentObject = value; }
    }

    Func<IEntity> IEditor.CreateObject
    {
        get { return createObject; }
        set { createObject = value; }
    }
}
