using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Design;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Rennoria.Lib.SystemLib;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Rennoria.Components
{
    #region Designer

    [Designer(typeof(RennoriaGridControlDesigner))]
    public partial class RennoriaGridControl : GridControl
    {
        /// <summary>
        /// Read-only from outside; it has no setter here.
        /// </summary>
        private bool _IsLoadLayout;
        private RennoriaGridControl.RightItem[] _RightList;
        private string _RightKey;
        private string _RightDiaplayName;
        /// <summary>
        /// The default true must match the DefaultValue attribute, or the designer will write the
        /// property out on every form.
        /// </summary>
        private bool _ShowNotification = true;
        private string _ParentFormName = "";

        public RennoriaGridControl()
            : base()
        {
        }

        [Category("Appearance"), Browsable(true), DefaultValue(true)]
        public bool ShowNotification
        {
            get
            {
                return this._ShowNotification;
            }
            set
            {
                this._ShowNotification = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid; it starts empty rather than null, so callers can compare
        /// it without a null check.
        /// </summary>
        [Browsable(false)]
        public string ParentFormName
        {
            get
            {
                return this._ParentFormName;
            }
        }

        [Browsable(false)]
        public bool IsLoadLayout
        {
            get
            {
                return this._IsLoadLayout;
            }
        }

        /// <summary>
        /// Lists the permission items (browse, edit) that this grid takes part in; the value may be
        /// null when nothing has been set.
        /// </summary>
        [Category("Rennoria"), Description("设置权限项")]
        public RennoriaGridControl.RightItem[] RightList
        {
            get
            {
                return this._RightList;
            }
            set
            {
                this._RightList = value;
            }
        }

        /// <summary>
        /// Key under which the grid's permission items are registered; it has no default and may be
        /// null.
        /// </summary>
        [Category("Rennoria"), Description("设置权限名")]
        public string RightKey
        {
            get
            {
                return this._RightKey;
            }
            set
            {
                this._RightKey = value;
            }
        }

        /// <summary>
        /// The property name is spelled this way in the code, and forms that have been serialized
        /// refer to it by that name.
        /// </summary>
        [Category("Rennoria"), Description("设置权限显示名")]
        public string RightDiaplayName
        {
            get
            {
                return this._RightDiaplayName;
            }
            set
            {
                this._RightDiaplayName = value;
            }
        }
        /// <summary>
        /// Permission kinds a grid can be checked against: browsing only, or editing too.
        /// </summary>
        public enum RightItem
        {
            Browse,
            Edit
        }
    }

    public class RennoriaGridControlDesigner : GridControlDesigner
    {
        public RennoriaGridControlDesigner()
            : base()
        {
        }

        /// <summary>
        /// Returning true lets a grid inherited from a base form be edited in the designer.
        /// </summary>
        protected override bool AllowEditInherited
        {
            get
            {
                return true;
            }
        }
    }
    #endregion
}
