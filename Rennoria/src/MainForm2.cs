/*
 * Runs the application's main window, a single instance obtained through GetInstance. It opens
 * modules as maximized MDI tabs, keeps the module toolbar in step with the active tab, passes
 * entity changes between open modules and shows due notifications. Modules opened by name go
 * through OpenModuleCore, which resolves the form type and calls the five-parameter PreDockingForm
 * through reflection. PreDockingForm activates an already open form of the same type and
 * parameters; otherwise it wires the new form's toolbar, notifier and receiver hooks before
 * showing it. InitControls builds the desktop and runs again after PrepareReload has closed every
 * tab, both on reload and on a user switch.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Lib.SystemLib;
using Rennoria.App.BaseForm;

internal sealed partial class MainForm2 : XtraForm, INotifiable
{
    /// <summary>
    /// The five-parameter PreDockingForm overload. OpenModuleCore looks it up once and then closes
    /// it over each form type with MakeGenericMethod.
    /// </summary>
    private MethodInfo cachedMethod;
    /// <summary>
    /// Once set, MainForm2_FormClosing lets closes through without asking whether to go to the tray
    /// or exit.
    /// </summary>
    private bool isExiting;
    /// <summary>
    /// ShowDueNotifications uses it to show due reminders directly above the notification panel.
    /// </summary>
    private SplashForm2 splashForm;
    /// <summary>
    /// Wait message shown while a module opens; it is recreated when missing or disposed.
    /// </summary>
    internal MessageForm moduleLoader;

    /// <summary>
    /// These forms are static, so they outlive a disposed main window and are reused by the next
    /// instance unless they were disposed themselves.
    /// </summary>
    static NotificationForm notificationForm;
    static MainForm2 instance;
    static HtmlViewForm htmlViewForm;
    static HomeDashboardForm homeDashboardForm;

    /// <summary>
    /// Window state to return to when the window comes back from the tray. It starts as Maximized
    /// and is overwritten each time a close hides the window.
    /// </summary>
    FormWindowState PrePanelState;

    private static bool isInitialized = false;

    private string currentPageKey;

    /// <summary>
    /// The order matters: the controls must exist before CRMSetting is hooked and before
    /// InitControls fills them, and the notification panel is prepared before the helper is given
    /// its callback.
    /// </summary>
    private MainForm2()
    {
        splashForm = new SplashForm2();
        PrePanelState = FormWindowState.Maximized;
        InitializeComponent();

        this.CRMSetting.ItemClick += new ItemClickEventHandler(CRMSetting_ItemClick);

        Bootstrapper.InitForm(this);
        btnClose.Text = "关\n闭";

        // Init control panels
        SetGoodLocation<NotificationForm>(ref notificationForm, true);
        SetGoodLocation<HtmlViewForm>(ref htmlViewForm, true);
        // ShowDueNotifications is handed to the helper as its callback; it relies on
        // notificationForm, which is prepared just above.
        NotificationHelper.Start(this, ShowDueNotifications);

        // Created here if missing so that OpenHomePage, reached through InitControls, finds a live
        // form; OpenHomePage checks again on later reloads.
        if (homeDashboardForm == null || homeDashboardForm.IsDisposed)
        {
            homeDashboardForm = new HomeDashboardForm();
        }

        InitControls();

        // Enterprise builds replace the whole title; otherwise the text is appended to the title
        // the form already has.
        if (GlobalVar.AppInfo.IsEnterprise)
        {
            this.Text = "利商CRM - 利商客户关系管理系统";
        }
        else
        {
            this.Text += "个人资源管理软件 - 全面提升个人资源价值！";
        }
    }

    /// <summary>
    /// Creates the form when it is null or disposed, through a parameterless constructor that may
    /// be non-public. It then parks the form far off screen at 10000,10000, out of the taskbar and
    /// hidden, so it can be prepared without being seen. Callers that later show it, as Notify
    /// does, set its Location themselves.
    /// </summary>
    static void SetGoodLocation<T>(ref T f, bool minimized) where T : Form
    {
        if (f == null || (f != null && f.IsDisposed))
        {
            f = (T)Activator.CreateInstance(typeof(T), true);
        }

        f.Location = new Point(10000, 10000);
        f.ShowInTaskbar = false;
        if (minimized)
        {
            WindowNativeMethods.MinimizeForDockedWindow(f);
        }
        f.Visible = false;
    }

    /// <summary>
    /// Overload without a form instance; the form is created from T when it is shown.
    /// </summary>
    void PreDockingForm<T>(string name, int tag, KMMHashtable htb, ShowType type) where T : Form
    {
        PreDockingForm<T>(null, name, tag, htb, type);
    }

    /// <summary>
    /// The toolbar, notifier and receiver hooks are attached before the form is shown. This way,
    /// FBaseM.OnActivated on the first activation already reaches the toolbar handler.
    /// </summary>
    void PreDockingForm<T>(T t, string name, int tag, KMMHashtable htb, ShowType type) where T : Form
    {
        // validate form or menu duplicated code
        if (ValidateDupForm(typeof(T).FullName, htb))
        {
            return;
        }

        Action showAction = delegate
        {
            if (t == null)
            {
                t = (T)Activator.CreateInstance(typeof(T), true);
            }

            // OpenModuleCore passes a null name when it opens by type name, so such a form keeps
            // its own caption; a name becomes the caption only when a form instance is given.
            if (!string.IsNullOrEmpty(name))
            {
                t.Text = name;
            }

            if (t is IBarContainer)
            {
                IBarContainer container = t as IBarContainer;
                // FBaseM raises this on activation, so the toolbar reflects whichever module was
                // activated last.
                container.Attach(delegate(object editor, StatusEventArgs args)
                {
                    btnCreate.Enabled = args.GetFlagA();
                    btnUpdate.Enabled = args.GetFlagB();
                    btnDelete.Enabled = args.GetFlagC();
                    btnExport.Enabled = args.GetFlagD();
                    btnRefresh.Enabled = args.GetFlagE();
                    btnFind.Enabled = args.GetFlagF();
                });
            }

            // We need to notify the opened forms about the changes happened
            if (t is INotifier)
            {
                INotifier notifier = (INotifier)t;
                // When the new form reports a change, every other open MDI child that is an
                // IReceiver and answers RespondTo for the entity type name gets ApplyChanges. The
                // sender is skipped so that a form does not re-apply its own change.
                notifier.EntityChanged += delegate(INotifier sender, EntityChangedEventArgs args)
                {
                    foreach (Form mdiChild in this.MdiChildren)
                    {
                        if (mdiChild is IReceiver && (object)sender != mdiChild && ((IReceiver)mdiChild).RespondTo(args.EntityTypeName))
                        {
                            ((IReceiver)mdiChild).ApplyChanges(args);
                        }
                    }
                };
            }

            // We need to set a generic subscriber to every already opened form 
            if (t is IReceiver)
            {
                // Covers notifiers opened before this receiver. One shared subscriber is added to
                // each of them and removed when this form closes, so a closed receiver is not
                // called. It does not filter by RespondTo, and it ignores changes with no
                // ChangedEntity. Notifiers opened later reach this form through their own
                // EntityChanged hook above.
                IReceiver receiver = (IReceiver)t;
                EntityChanged specSubscriber = null;
                Form child = null;

                foreach (Form mdiChild in this.MdiChildren)
                {
                    child = mdiChild;
                    if (child is INotifier)
                    {
                        if (specSubscriber == null)
                        {
                            specSubscriber = delegate(INotifier notif, EntityChangedEventArgs args)
                            {
                                if ((object)notif != child && args.ChangedEntity != null)
                                {
                                    receiver.ApplyChanges(args);
                                }
                            };
                        }
                        (child as INotifier).EntityChanged += specSubscriber;
                        INotifier hooked = (INotifier)child;
                        t.FormClosed += delegate { hooked.EntityChanged -= specSubscriber; };
                    }
                }
            }

            // Apply params
            PrepareDockingForm(t, htb);

            // APPLY finaly type info as the form tag
            t.Tag = tag;

            // MdiShow maximizes the form before giving it the MDI parent, so it opens as a full
            // tab. ShowDialog blocks until the form closes, and any other ShowType shows the form
            // modeless.
            if (type == ShowType.MdiShow)
            {
                t.WindowState = FormWindowState.Maximized;
                t.MdiParent = this;
                t.Show();
            }
            else if (type == ShowType.ShowDialog)
            {
                t.ShowDialog();
            }
            else
            {
                t.Show();
            }
        };
        showAction.Invoke();
    }

    /// <summary>
    /// The name is resolved as a type name, not used as the tab caption.
    /// </summary>
    internal void OpenModule(string name, int tag, KMMHashtable htb)
    {
        OpenModuleCore(null, name, tag, htb);
    }

    internal string GetCurrentPageKey()
    {
        return currentPageKey;
    }

    internal void SetCurrentPageKey(string key)
    {
        currentPageKey = key;
    }

    bool ValidateUpdateInfo(UpdateInfo[] info)
    {
        return true;
    }

    /// <summary>
    /// Every tab is closed first so that InitControls reopens the home page instead of only
    /// activating the one still open.
    /// </summary>
    void barbtnReload_ItemClick(object sender, ItemClickEventArgs e)
    {
        PrepareReload();
        ReloadDesktop(this, null);
    }

    /// <summary>
    /// With isExiting set, the closes that Application.Exit causes skip the tray-or-exit question.
    /// </summary>
    void barbtnExit_ItemClick(object sender, ItemClickEventArgs e)
    {
        isExiting = true;
        Application.Exit();
    }

    void OnStartCallbackA(object sender, EventArgs e)
    {
        AsyncCallbackHelper.StartCallbackA();
    }

    void OnStartCallbackB(object sender, EventArgs e)
    {
        AsyncCallbackHelper.StartCallbackB();
    }

    void OnStartCallbackC(object sender, EventArgs e)
    {
        AsyncCallbackHelper.StartCallbackC();
    }

    void barbtnCustomerManage_ItemClick(object sender, ItemClickEventArgs e)
    {
        OpenCustomerManage();
    }

    void OnRemoveAdsClick(object sender, EventArgs e)
    {
        MessageDlg.ShowMsg("只有商业授权用户可以完全去除各个位置的广告，详情请查看\r\n星桥网站( http://www.xingqiao.example/VIP.aspx )或联系星桥客服");
    }

    void barbtnAbout_ItemClick(object sender, ItemClickEventArgs e)
    {
        new AboutForm().ShowDialog(this);
    }

    void barbtnProductionManage_ItemClick(object sender, ItemClickEventArgs e)
    {
        OpenProductionManage();
    }

    /// <summary>
    /// Raises the Run item's click as if the user had clicked it, for callers outside this form.
    /// </summary>
    internal void TriggerRunItem()
    {
        barbtnRun.PerformClick();
    }

    void navBarItem1_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenProductionManage();
    }

    void navBarItem2_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("CalendarForm", 0, null);
    }

    void navBarItem17_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenCustomerManage();
    }

    /// <summary>
    /// 人脉资源: the contacts workspace, a tab of its own beside the customers.
    /// </summary>
    void navBarItem6_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        // The HumanResource parameter makes this request differ from OpenCustomerManage, which
        // opens the same form type with no parameters. SameParams compares a count of 1 with 0, so
        // both tabs can be open at once.
        KMMHashtable htb = new KMMHashtable();
        htb.Add("HumanResource", true);
        OpenModule("HumanResourceCustomerForm", 0, htb);
    }

    void navBarItem3_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("TaskTreeListForm", 0, null);
    }

    void navBarItem4_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("NoteForm", 0, null);
    }

    void navBarItem5_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("MemoListForm", 0, null);
    }

    void OnRestoreActionClick(object sender, MouseEventArgs e)
    {
        RestoreDockedWindow();
    }

    /// <summary>
    /// The one main window of the process; a closed one is created again.
    /// </summary>
    internal static MainForm2 GetInstance()
    {
        // Disposal is checked as well as null because a closed main window object still exists
        // after it is disposed.
        if (instance == null || instance.IsDisposed)
        {
            instance = new MainForm2();
        }
        return instance;
    }

    /// <summary>
    /// Opens the home page as the first tab and fills the status bar.
    /// </summary>
    void InitControls()
    {
        barStaticItem2.Caption = DateTime.Today.ToLongDateString();
        OpenHomePage();
        // A null settings object leaves every navigation group and item visible and skips showing
        // the notification panel.
        ISettings settings = NavigationEditorForm.LoadSettings(ServiceFactory.CreateOfficial().GetSettingService());
        ApplyNavigation(settings == null ? null : settings.NavigationSettings);
        if (settings != null && settings.OpenEventRoomWhenLogin == true)
        {
            ((INotifiable)this).Notify();
        }
        AccountLockDialog.ApplySettings(this);
    }

    void OpenHomePage()
    {
        // The home form is recreated when disposed, as after PrepareReload closes it; if it is
        // already an open tab, PreDockingForm only activates it.
        if (homeDashboardForm == null || homeDashboardForm.IsDisposed)
        {
            homeDashboardForm = new HomeDashboardForm();
        }
        PreDockingForm<HomeDashboardForm>(homeDashboardForm, "首页", 0, null, ShowType.MdiShow);
    }

    /// <summary>
    /// An open form of that type with the same parameters is brought to the front instead of
    /// opening a second one.
    /// </summary>
    bool ValidateDupForm(string typeName, KMMHashtable htb)
    {
        foreach (Form mdiChild in this.MdiChildren)
        {
            // A child that is not an FBase counts as having no parameters, so only another
            // parameterless request of its type matches it.
            FBase module = mdiChild as FBase;
            if (mdiChild.GetType().FullName == typeName && SameParams(module == null ? null : module.Params, htb))
            {
                mdiChild.Activate();
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Comparing counts first treats null and empty tables alike; with equal counts, each key of a
    /// must be in b with an object.Equals value. Example: {HumanResource=true} against null gives 1
    /// against 0, so false; null against an empty table gives 0 against 0, so true.
    /// </summary>
    static bool SameParams(KMMHashtable a, KMMHashtable b)
    {
        if ((a == null ? 0 : a.Count) != (b == null ? 0 : b.Count))
        {
            return false;
        }
        if (a == null || b == null)
        {
            return true;
        }
        foreach (System.Collections.DictionaryEntry entry in a)
        {
            if (!b.ContainsKey(entry.Key) || !object.Equals(entry.Value, b[entry.Key]))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// A null table leaves any existing Params untouched, so a reused form keeps the parameters it
    /// had.
    /// </summary>
    void PrepareDockingForm(Form form, KMMHashtable htb)
    {
        FBase module = form as FBase;
        if (module != null && htb != null)
        {
            module.Params = htb;
        }
    }

    /// <summary>
    /// Opens the given form, or else the form whose type the name gives, as a tab.
    /// </summary>
    void OpenModuleCore(Form form, string name, int tag, KMMHashtable htb)
    {
        // With throwOnError true, an unknown name throws here, before the wait message is shown.
        Type type = form != null ? form.GetType() : GetType().Assembly.GetType(name, true);
        // The match on five parameters picks the overload that takes a form instance, since the
        // four-parameter overload has the same name.
        if (cachedMethod == null)
        {
            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (method.Name == "PreDockingForm" && method.GetParameters().Length == 5)
                {
                    cachedMethod = method;
                }
            }
        }
        if (moduleLoader == null || moduleLoader.IsDisposed)
        {
            moduleLoader = new MessageForm();
        }
        // The wait message stays up while the form is built and shown. The finally block hides it
        // even when creation throws, which reflection reports as a TargetInvocationException.
        moduleLoader.ShowMessage(this, "正在打开，请稍候...");
        try
        {
            cachedMethod.MakeGenericMethod(type).Invoke(this, new object[] { form, form == null ? null : name, tag, htb, ShowType.MdiShow });
        }
        finally
        {
            moduleLoader.Hide();
        }
    }

    void OpenCustomerManage()
    {
        OpenModule("HumanResourceCustomerForm", 0, null);
    }

    /// <summary>
    /// Products are entered in their editor tab; the category tree lists them for editing.
    /// </summary>
    void OpenProductionManage()
    {
        OpenModule("ProductEditForm", 0, null);
    }

    void navBarItem7_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("CategoryGridForm", 0, null);
    }

    void navBarItem8_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("ProductCategoryForm", 0, null);
    }

    void CRMSetting_ItemClick(object sender, ItemClickEventArgs e)
    {
        OpenModule("OptionsForm", 0, null);
    }

    /// <summary>
    /// Closes every module, so the desktop can be built again.
    /// </summary>
    void PrepareReload()
    {
        // MdiChildren returns an array, so closing children during the loop does not disturb it.
        foreach (Form mdiChild in this.MdiChildren)
        {
            mdiChild.Close();
        }
    }

    void ReloadDesktop(object sender, EventArgs e)
    {
        InitControls();
    }

    /// <summary>
    /// Undoes the hide done by MainForm2_FormClosing and brings back the window state saved then.
    /// </summary>
    void RestoreDockedWindow()
    {
        Show();
        WindowState = PrePanelState;
        Activate();
    }

    /// <summary>
    /// Shows the notification panel at the bottom right of the screen, with the current list.
    /// </summary>
    void INotifiable.Notify()
    {
        // Passing false skips the docked-window minimizing; the panel is recreated if it was
        // disposed.
        SetGoodLocation<NotificationForm>(ref notificationForm, false);
        Rectangle area = Screen.FromControl(this).WorkingArea;
        notificationForm.WindowState = FormWindowState.Normal;
        // Bottom-right corner of the working area. Example: with a working area whose right edge
        // is 1920 and bottom 1040, a 300 by 200 panel goes to 1620,840.
        notificationForm.Location = new Point(area.Right - notificationForm.Width, area.Bottom - notificationForm.Height);
        notificationForm.RefreshNotifications();
        notificationForm.Show();
    }

    /// <summary>
    /// Due reminders open the panel, which lists them, with their sound, and the flashing window
    /// above it; clicking that window opens the panel again.
    /// </summary>
    void ShowDueNotifications(INotification[] due)
    {
        ((INotifiable)this).Notify();
        // due must hold at least one entry, because the sound of the first one is played.
        notificationForm.PlayNotificationSound(due[0].SoundPath);
        // The splash window's bottom edge meets the panel's top, and clicking the splash window
        // calls Notify again.
        splashForm.ShowNotifications(due, new Point(notificationForm.Left, notificationForm.Top - splashForm.Height), ((INotifiable)this).Notify);
    }

    /// <summary>
    /// Switches the account: a new login builds the desktop again for it.
    /// </summary>
    void SwitchUser()
    {
        using (SplashAdForm login = new SplashAdForm())
        {
            // Cancelling the login leaves the current desktop as it is; only OK rebuilds it.
            if (login.ShowDialog(this) == DialogResult.OK)
            {
                PrepareReload();
                ReloadDesktop(this, EventArgs.Empty);
            }
        }
    }

    void logoutItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        SwitchUser();
    }

    void navBarItem21_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        SwitchUser();
    }

    void navBarItem24_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenHomePage();
    }

    void navBarItem19_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("CustomFieldForm", 0, null);
    }

    void navBarItem10_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("PasswordBoxForm", 0, null);
    }

    void navBarItem20_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        OpenModule("VisitCurveForm", 0, null);
    }

    void navBarItem23_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
        using (NavigationEditorForm editor = new NavigationEditorForm())
        {
            editor.ShowDialog(this);
        }
    }

    /// <summary>
    /// Opens a dialog of a module over the main window.
    /// </summary>
    internal static void ShowForm(Form form)
    {
        // This can create the main window through GetInstance if none is alive.
        form.ShowDialog(GetInstance());
    }

    /// <summary>
    /// Shows the groups and items the navigation settings check, by their names; with no settings
    /// every one shows.
    /// </summary>
    internal void ApplyNavigation(NavigationInfo[] settings)
    {
        foreach (NavBarGroup group in NavBar.Groups)
        {
            group.Visible = IsChecked(settings, group.Name);
            foreach (NavBarItemLink link in group.ItemLinks)
            {
                link.Item.Visible = IsChecked(settings, link.Item.Name);
            }
        }
    }

    /// <summary>
    /// Missing entries and null names count as checked. Example: with settings holding only
    /// {Key=navBarGroup2, Checked=false}, navBarGroup2 is hidden and every other group and item
    /// stays visible.
    /// </summary>
    static bool IsChecked(NavigationInfo[] settings, string name)
    {
        NavigationInfo info = settings == null || name == null ? null : Array.Find(settings, x => x.Key == name);
        return info == null || info.Checked;
    }

    /// <summary>
    /// The module toolbar acts on the active tab.
    /// </summary>
    void ModuleToolbar_ItemClick(object sender, ItemClickEventArgs e)
    {
        // A tab that does not implement IToolbarForm ignores the toolbar, and items not listed
        // below do nothing.
        IToolbarForm module = this.ActiveMdiChild as IToolbarForm;
        if (module == null)
        {
            return;
        }
        if (e.Item == btnCreate) module.Create();
        else if (e.Item == btnUpdate) module.Edit();
        else if (e.Item == btnDelete) module.Delete();
        else if (e.Item == barButtonItem19) module.Copy();
        else if (e.Item == barButtonItem20) module.Export(ExportFormat.PDF);
        else if (e.Item == barButtonItem21) module.Export(ExportFormat.RTF);
        else if (e.Item == barButtonItem22) module.Export(ExportFormat.EXCEL);
        else if (e.Item == barButtonItem23) module.RefreshData();
    }

    void btnExport_ItemClick(object sender, ItemClickEventArgs e)
    {
        popupMenu2.ShowPopup(Control.MousePosition);
    }

    void btnFind_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Only FBaseM modules have a search panel, and FBaseM enables this button only when its
        // plSearch exists.
        FBaseM module = this.ActiveMdiChild as FBaseM;
        if (module != null)
        {
            module.ToggleSearchPanel();
        }
    }

    /// <summary>
    /// Closing the window asks whether to go to the tray or to exit, unless the user chose not to
    /// be asked again; exiting through the menu does not ask.
    /// </summary>
    void MainForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closes not started by the user, such as Application.Exit or a Windows shutdown, go
        // through without asking.
        if (isExiting || e.CloseReason != CloseReason.UserClosing)
        {
            return;
        }
        // With _notAsk set, the dialog is skipped and the stored choice in _closeDoValue decides;
        // a dialog answer other than OK cancels the close.
        if (!CloseDlg._notAsk && CloseDlg.ShowDlg(SysAppName.Rennoria) != DialogResult.OK)
        {
            e.Cancel = true;
        }
        else if (CloseDlg._closeDoValue == "Minimize")
        {
            // Hiding instead of closing keeps every tab alive; PrePanelState records the state so
            // RestoreDockedWindow can bring it back.
            e.Cancel = true;
            PrePanelState = WindowState;
            Hide();
        }
        else
        {
            isExiting = true;
        }
    }

    /// <summary>
    /// Tells PreDockingForm how to show a form: MdiShow as a maximized tab, ShowDialog as a modal
    /// dialog, and any other value as a modeless Show.
    /// </summary>
    private enum ShowType
    {
        MdiShow = 0,
        ShowDialog = 1,
        Show = 2,
        DontShow = 3
    }
}
