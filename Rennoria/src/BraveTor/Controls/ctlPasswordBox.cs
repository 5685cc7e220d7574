/*
 * Builds a list control on the shared EntityListControl base for a folder given by the login's
 * password box path. The constructor derives two file paths in that folder, and every editor form
 * the base hands over is tagged with this control. The menu handlers pass new and edit to the base
 * EditEntity with an adding flag, and pass select to GetCurrentValue.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Rennoria.Common;

namespace BraveTor.Controls
{
    internal sealed partial class ctlPasswordBox : EntityListControl
    {
        private IContainer components;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private PopupMenu popupMenu1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem barButtonItem6;
        private string passwordBoxFile;
        private string tempFile;

        internal ctlPasswordBox()
        {
            // Both paths join PassWordBoxPath with a backslash, so they use Windows separators.
            // They are read from GlobalVar once, when the control is built, so a later change to
            // the login info does not move them.
            passwordBoxFile = GlobalVar.LoginInfo.PassWordBoxPath + "\\PasswordBox.dat";
            tempFile = GlobalVar.LoginInfo.PassWordBoxPath + "\\temp.dat";
            InitializeComponent();
            barButtonItem1.ItemClick += new ItemClickEventHandler(OnItemClick);
        }

        protected override void OnEditRequested(EntityEditForm2 form)
        {
            // The base runs first and the Tag is set afterwards, so the form handed over can reach
            // this list control through its Tag.
            base.OnEditRequested(form);
            form.Tag = this;
        }

        /// <summary>
        /// The type returned here is the SettingsForm editor from this document.
        /// </summary>
        protected override Type GetEntityType()
        {
            return typeof(SettingsForm);
        }

        private void NewItemClick(object sender, ItemClickEventArgs e)
        {
            EditEntity(true);
        }

        private void EditItemClick(object sender, ItemClickEventArgs e)
        {
            EditEntity(false);
        }

        private void SelectItemClick(object sender, ItemClickEventArgs e)
        {
            GetCurrentValue();
        }
    }
}
