/*
 * Base for record editors. The opener sets IsAdding, CurrentObject and, optionally, CreateObject
 * through IEditor. OnLoad makes a new record when one is needed and then calls DoBindingFilling.
 * MoreButton's click calls DoObjectFilling and then CommitEdit, and closes the form with OK only
 * when CommitEdit returns true. The base CommitEdit only ends the pending edit on bdsMaster and
 * returns false, so an editor that does not override it never closes through that button.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Rennoria.Interfaces;

namespace Rennoria.App.BaseForm
{
    public partial class frmBaseMMgar : FBaseM0, IEditor
    {
        private System.ComponentModel.IContainer components;
        protected BarManager MainBarManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        protected PanelControl ButtonPanel;
        protected DropDownButton MoreButton;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        protected PopupMenu ActionsMenu;
        protected SimpleButton CloseButton;
        protected object CurrentData;
        protected bool IsDirty;

        private bool isAdding;
        private IEntity currentObject;
        /// <summary>
        /// Factory that OnLoad uses only when adding and the opener gave no record.
        /// </summary>
        private Func<IEntity> createObject;

        #region 构造方法 Construct methods
        public frmBaseMMgar()
        {
            InitializeComponent();
        }
        #endregion

        #region To be overrided

        protected virtual bool CommitEdit()
        {
            bdsMaster.EndEdit();
            return false;
        }

        protected virtual void DoObjectFilling()
        {
        }
        #endregion

        bool IEditor.IsAdding
        {
            get
            {
                return isAdding;
            }
            set
            {
                isAdding = value;
            }
        }

        IEntity IEditor.CurrentObject
        {
            get
            {
                return currentObject;
            }
            set
            {
                currentObject = value;
            }
        }

        Func<IEntity> IEditor.CreateObject
        {
            get
            {
                return createObject;
            }
            set
            {
                createObject = value;
            }
        }

        /// <summary>
        /// A new record is created by CreateObject where the opener gave none; the editors are
        /// then filled from the record.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Example: IsAdding true, CurrentObject null and a factory set creates the record. An
            // editor opened with a record, or with no factory, keeps what it has, so the record
            // may stay null.
            if (isAdding && currentObject == null && createObject != null)
            {
                currentObject = createObject();
            }
            DoBindingFilling();
        }

        /// <summary>
        /// The drop-down button's main part saves: the record is filled from the editors, and the
        /// editor closes with OK once CommitEdit has stored it.
        /// </summary>
        private void MoreButton_Click(object sender, EventArgs e)
        {
            DoObjectFilling();
            if (CommitEdit())
            {
                // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
                // opener.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        #region To be overrided
        protected virtual void DoBindingFilling()
        {
        }

        protected virtual void OnCancelling()
        {
        }
        #endregion
    }
}
