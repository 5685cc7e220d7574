/*
 * Sets which other contacts the given contact is related to, stored as directed relations from it
 * as source to each checked contact as target. On load, the targets of the existing relations are
 * looked up and kept in a table keyed by ID. The list then shows every other contact, filtered by
 * the search text, with those in the table checked. Checking and unchecking edit the table, so
 * choices survive new searches. OK deletes every relation from the contact and adds one for each
 * key in the table.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

using Rennoria.App.BaseForm;
using Rennoria.Interfaces;
using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.Entities;


internal sealed partial class HumanResourceRelationEditor : FBaseMEditor
{

    //当前处理的联系人
    private IHumanResource _currentHumanResource;
    /// <summary>
    /// Holds only the last relation created on OK.
    /// </summary>
    private HumanResourceRelation _humanResourceRelation;

    //选择以前的所有人力资源
    private Guid _contactID;
 
    //HumanResourceRelation服务类
    private IHumanResourceService<IHumanResource> _humanResourceService =ServiceFactory.Default.GetHuamnResourceService();
    private IHumanResourceRelationService<IHumanResourceRelation> _humanResourceRelationService = ServiceFactory.Default.GetHumanResourceRelationService();


    /// <summary>
    /// Maps contact ID to contact for each checked contact, including those hidden by the current
    /// filter; its keys become the targets on OK.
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
    /// With this constructor _contactID stays Guid.Empty and no current contact is set.
    /// </summary>
    internal HumanResourceRelationEditor()
    {
        InitializeComponent();
    }

    internal HumanResourceRelationEditor(HumanResource humanResource)
    {
        _humanResourceService = ServiceFactory.Default.GetHuamnResourceService();
        _humanResourceRelationService = ServiceFactory.Default.GetHumanResourceRelationService();
        _otherSelectedHuamnResource = new System.Collections.Hashtable();

        InitializeComponent();

        this._contactID = humanResource.ID;
        this._currentHumanResource = humanResource;
    }

    //关闭按钮
    private void btnClose_Click(object sender, EventArgs e)
    {
        // Setting DialogResult on a modal form closes it.
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    #region 加载与保存
    /// <summary>
    /// Lists the other contacts, the related ones checked.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        IEntityArrayResult<IHumanResourceRelation> relations = _humanResourceRelationService.Search(HumanResourceRelation._.SourceID == _contactID);
        // A failed search counts as no relations, and a target that cannot be loaded is left out,
        // so it shows unchecked.
        foreach (HumanResourceRelation relation in relations.Success ? relations.Results : new IHumanResourceRelation[0])
        {
            IEntitySingleResult<IHumanResource> target = _humanResourceService.GetEntity(relation.TargetID);
            if (target.Success && target.Result != null)
            {
                _otherSelectedHuamnResource[relation.TargetID] = target.Result;
            }
        }
        FillList();
    }

    private void FillList()
    {
        IEntityArrayResult<IHumanResource> all = _humanResourceService.List();
        string text = textEdit1.Text.Trim();
        // Clearing and re-adding loses no choices because each check state is read back from the
        // table.
        checkedListBox1.Items.Clear();
        foreach (HumanResource humanResource in (all.Success ? all.Results : new IHumanResource[0]).Cast<HumanResource>())
        {
            // The contact itself is never listed; the filter is a case-sensitive substring match
            // on Name, a null Name counts as empty, and blank text lists everyone.
            if (humanResource.ID != _contactID && (text.Length == 0 || (humanResource.Name ?? "").Contains(text)))
            {
                checkedListBox1.Items.Add(new HumanResourceItem(humanResource), _otherSelectedHuamnResource.ContainsKey(humanResource.ID));
            }
        }
    }

    /// <summary>
    /// The list shows names; a check is remembered across searches.
    /// </summary>
    private sealed class HumanResourceItem
    {
        internal readonly HumanResource HumanResource;

        internal HumanResourceItem(HumanResource humanResource)
        {
            HumanResource = humanResource;
        }

        /// <summary>
        /// Supplies the text the checked list box displays for the item.
        /// </summary>
        public override string ToString()
        {
            return HumanResource.Name;
        }
    }

    /// <summary>
    /// ItemCheck is raised before the check changes, so NewValue, not the item's current state,
    /// decides.
    /// </summary>
    private void ItemChecked(object sender, ItemCheckEventArgs e)
    {
        HumanResource humanResource = ((HumanResourceItem)checkedListBox1.Items[e.Index]).HumanResource;
        if (e.NewValue == CheckState.Checked)
        {
            _otherSelectedHuamnResource[humanResource.ID] = humanResource;
        }
        else
        {
            _otherSelectedHuamnResource.Remove(humanResource.ID);
        }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        FillList();
    }

    /// <summary>
    /// Replaces the contact's relations with the checked contacts.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        // The relations are read again on OK rather than reused from load, and copied to a list
        // before any delete.
        IEntityArrayResult<IHumanResourceRelation> relations = _humanResourceRelationService.Search(HumanResourceRelation._.SourceID == _contactID);
        // result carries the first failure: once a step fails, later deletes and adds are skipped,
        // and changes already made stay in place.
        IVoidResult result = relations;
        foreach (IHumanResourceRelation relation in relations.Success ? relations.Results.ToList() : new List<IHumanResourceRelation>())
        {
            if (result.Success)
            {
                result = _humanResourceRelationService.Delete(relation);
            }
        }
        // Adds run only after every delete has succeeded; for example, old targets A and B with B
        // and C checked delete A and B, then add B and C.
        foreach (Guid target in _otherSelectedHuamnResource.Keys)
        {
            if (result.Success)
            {
                _humanResourceRelation = new HumanResourceRelation { SourceID = _contactID, TargetID = target };
                result = _humanResourceRelationService.Add(_humanResourceRelation);
            }
        }
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    #endregion
}
