/*
 * Lets the user pick a navigation preset and turns it into a flat list of navigation entries.
 * There are six fixed id groups, and each starts with its group key followed by its item keys. The
 * radio value chooses which groups the preset includes. The button click expands those groups into
 * NavigationInfo records with parent links. Callers read the result through GetNavigationInfos
 * once the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.Entities;
using Rennoria.Interfaces;

/// <summary>
/// 导航项显示选择
/// </summary>
internal sealed partial class NavigationForm : XtraForm {

    private System.ComponentModel.IContainer components;
    private RadioGroup radioGroup1;
    private LabelControl labelControl1;
    private SimpleButton cbeShowSchedule;
    private LabelControl labelControl2;
    private PanelControl panelControl1;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private PictureBox pictureBox1;

    /// <summary>
    /// Every id array keeps its group key at index 0, because cbeShowSchedule_Click uses that
    /// position to make the remaining ids its children.
    /// </summary>
    string[] _adminIds = new[]
                {
                    "navGroupDailyWork",
                    "navItemSchedule",
                    "navItemTask",
                    "navItemNoteList",
                    "navItemMemoList"
                };

    string[] _humanIds = new[]
                {
                    "navGroupHumanManagement",
                    "navItemHumansResources"
                };

    string[] _customerIds = new[]
                {
                    "navGroupSalesManagement",
                    "navItemCustomer",
                    "navItemProductProperty",
                    "navItemProductCategoryList",
                    "navItemProductList"
                };

    string[] _toolBoxIds = new[]
                {
                    "navGroupToolBox",
                    "navItemEyeGuard",
                    "navItemPasswordBox",
                    "navItemDataBackUp",
                    "navItemDataRevert"
                };

    string[] _businessIds = new[]
                {
                    "novGroupBusiness",
                    "navItemSale",
                    "navItemCustom",
                    "navItemSupport",
                    "navItemAdvise",
                    "navItemJoinMarketing",
                };

    string[] _privateIds = new[]
                {
                    "navGroupParaSettings",
                    "navItemCustSelfFields",
                    "navItemVisitCurve",
                    "navItemSwitchUser",
                    "navItemModifyPassword",
                    "navItemCusNav"
                };

    /// <summary>
    /// Stays empty until the button is clicked, so a caller reading it after a cancel gets an empty
    /// list.
    /// </summary>
    List<NavigationInfo> _navigationInfos = new List<NavigationInfo>();

    internal NavigationForm() {
        InitializeComponent();
        // The button starts disabled unless the designer preselected a preset.
        this.cbeShowSchedule.Enabled = this.radioGroup1.EditValue != null;
    }

    private void radioGroup1_EditValueChanged(object sender, EventArgs e) {
        // Any change enables the button, and nothing disables it again.
        this.cbeShowSchedule.Enabled = true;
    }

    /// <summary>
    /// The groups each preset shows, by the preset's value in the radio group.
    /// </summary>
    internal string[][] GetPresetGroups(int preset) {
        // Preset 1 leaves out the customer group and preset 2 leaves out the human resources
        // group. Every other value, 0 included, gets all six groups.
        switch (preset) {
            case 1:
                return new[] { _adminIds, _humanIds, _toolBoxIds, _businessIds, _privateIds };
            case 2:
                return new[] { _adminIds, _customerIds, _toolBoxIds, _businessIds, _privateIds };
            default:
                return new[] { _adminIds, _humanIds, _customerIds, _toolBoxIds, _businessIds, _privateIds };
        }
    }

    /// <summary>
    /// Lists the chosen preset's groups and items, each checked, the items under their group.
    /// </summary>
    private void cbeShowSchedule_Click(object sender, EventArgs e) {
        _navigationInfos = new List<NavigationInfo>();
        // A null EditValue converts to 0 and so picks the full preset. A value that is not numeric
        // makes Convert throw.
        foreach (string[] ids in GetPresetGroups(Convert.ToInt32(radioGroup1.EditValue))) {
            for (int i = 0; i < ids.Length; i++) {
                // Index 0 is the group and has no parent; every later id points at ids[0]. For
                // example, preset 2 yields 5+5+5+6+6 = 27 entries, and each one has the list as
                // its Owner.
                _navigationInfos.Add(new NavigationInfo { Key = ids[i], ParentKey = i == 0 ? null : ids[0], Checked = true, Owner = _navigationInfos });
            }
        }
        DialogResult = DialogResult.OK;
    }

    internal List<NavigationInfo> GetNavigationInfos() {
        return _navigationInfos;
    }
}
