using System;
using System.ComponentModel;
using System.Windows.Forms;

using Rennoria.App.BaseForm;
using Rennoria.Interfaces;
using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.Entities;


internal sealed partial class HumanResourceRelationEditor : FBaseMEditor
{

    //当前处理的联系人
    private IHumanResource _currentHumanResource;
    private HumanResourceRelation _humanResourceRelation;

    //选择以前的所有人力资源
    private Guid _contactID;
 
    //HumanResourceRelation服务类
    private IHumanResourceService<IHumanResource> _huamnResourceService =ServiceFactory.Default.GetHuamnResourceService();
    private IHumanResourceRelationService<IHumanResourceRelation> _humanResourceRelationService = ServiceFactory.Default.GetHumanResourceRelationService();


    /// <summary>
    /// Untyped Hashtable of other selected people; keys and values are object, so reads need casts.
    /// </summary>
    System.Collections.Hashtable _otherSelectedHuamnResource = new System.Collections.Hashtable();

    private IContainer components;
    private LabelControl labelControl1;
    private TextEdit textEdit1;
    private SimpleButton simpleButton1;
    private CheckedListBox checkedListBox1;
    private SimpleButton simpleButton2;
    private SimpleButton simpleButton3;
    
    /// <summary>
    /// Parameterless path used by the designer: _currentHumanResource stays null and _contactID
    /// stays Guid.Empty.
    /// </summary>
    internal HumanResourceRelationEditor()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Calls InitializeComponent before copying the person's ID and reference, so designer-wired
    /// handlers that fire during setup see _contactID as Guid.Empty. Passing null throws
    /// NullReferenceException when ID is read.
    /// </summary>
    internal HumanResourceRelationEditor(HumanResource humanResource)
    {
        // These three assignments replace the instances already created by the field initializers,
        // so each construction obtains two of each.
        _huamnResourceService = ServiceFactory.Default.GetHuamnResourceService();
        _humanResourceRelationService = ServiceFactory.Default.GetHumanResourceRelationService();
        _otherSelectedHuamnResource = new System.Collections.Hashtable();

        InitializeComponent();

        this._contactID = humanResource.ID;
        this._currentHumanResource = humanResource;
    }

    //关闭按钮
    private void btnClose_Click(object sender, EventArgs e)
    {
        // Setting DialogResult on a modal form closes it and returns Cancel to the ShowDialog
        // caller, so an explicit Close call is not needed.
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
}
