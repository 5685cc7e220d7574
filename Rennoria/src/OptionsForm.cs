/*
 * Edits two account options: starting with the system and opening the reminder panel after login.
 * Load reads the settings through NavigationEditorForm's helpers. Save and Apply both store them
 * back and then add or remove the program's value under the current user's Run key. Only Save
 * closes the form, and only on success. Two further buttons open the file import form and the
 * account lock dialog.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Windows.Forms;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Interfaces;

/// <summary>
/// 选项设置
/// </summary>
internal sealed partial class OptionsForm : EntityEditForm2 {

    private bool _hasClickedToShow;
    private IContainer components;
    private PanelControl panelControl1;
    private LabelControl labelControl1;
    private CheckEdit checkEdit1;
    private CheckEdit checkEdit2;
    private CheckEdit checkEdit3;
    private CheckEdit checkEdit4;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private XtraTabPage xtraTabPage1;
    private RadioGroup radioGroup1;
    private LabelControl labelControl5;
    private CheckEdit checkEdit5;
    private PanelControl panelControl2;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    protected internal SimpleButton saveButton;
    private LabelControl labelControl11;
    protected internal SimpleButton cancelButton;
    protected internal SimpleButton applyButton;
    private LabelControl labelControl12;
    private LabelControl labelControl13;
    private LabelControl labelControl14;

    internal OptionsForm() {
        InitializeComponent();
    }

    private void btnUpdateNow_Click(object sender, EventArgs e) {
        MainForm2.ShowForm(new FileImportForm());
    }

    private void btnNotnow_Click(object sender, EventArgs e) {
        MainForm2.ShowForm(new AccountLockDialog());
    }

    private ISettingService<ISettings> m_SettingService = ServiceFactory.Default.GetSettingService();

    private void OptionsForm_Load(object sender, EventArgs e) {
        ISettings settings = NavigationEditorForm.LoadSettings(m_SettingService);
        // If the settings object is missing, or a value is not exactly true, the box stays
        // unchecked.
        checkEdit1.Checked = settings != null && settings.RunWhenStart == true;
        checkEdit2.Checked = settings != null && settings.OpenEventRoomWhenLogin == true;
    }

    /// <summary>
    /// Stores the options in the account's settings and applies them: the program is started with
    /// the system (the current user's Run key, as the login window sets it); the reminder panel
    /// opens after each login.
    /// </summary>
    private bool SaveOptions() {
        // The settings are stored first. On failure the registry is left untouched, and false
        // keeps the form open.
        IVoidResult result = NavigationEditorForm.StoreSettings(m_SettingService, x => {
            x.RunWhenStart = checkEdit1.Checked;
            x.OpenEventRoomWhenLogin = checkEdit2.Checked;
        });
        if (!result.Success) {
            ShowException(result.LastException);
            return false;
        }
        // Opens the key under HKCU for writing, so only the current user's startup list changes.
        using (Microsoft.Win32.RegistryKey run = AppRuntime.GetRegistryKey(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Run", true)) {
            if (checkEdit1.Checked) {
                // The value holds the running executable's path, so starting with Windows launches
                // this same file.
                run.SetValue("Rennoria", Application.ExecutablePath);
            } else {
                // Passing false makes deleting a value that is already absent a no-op instead of
                // an error.
                run.DeleteValue("Rennoria", false);
            }
        }
        return true;
    }

    private void saveButton_Click(object sender, EventArgs e) {
        if (SaveOptions()) {
            Close();
        }
    }

    private void applyButton_Click(object sender, EventArgs e) {
        // Apply keeps the form open; any failure has already been shown inside SaveOptions.
        SaveOptions();
    }

    private void cancelButton_Click(object sender, EventArgs e) {
        Close();
    }
}
