namespace Rennoria.Components
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class LunarCalendar : XtraUserControl
    {
        private IContainer components;
        private ComboBoxEdit cboYear;
        private ComboBoxEdit cboMonth;
        private ComboBoxEdit cboDay;
        private LabelControl lblYear;
        private LabelControl lblMonth;
        private LabelControl lblDay;

        #region CustomProperty

        /// <summary>
        /// Nullable, so null means no date has been chosen; it is hidden from the designer.
        /// </summary>
        [Browsable(false)]
        public DateTime? _LunarDate
        {
            get;
        }

        #endregion

        public LunarCalendar()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
        }
        #region AnthenEvent
        /// <summary>
        /// Passes the sender and the new date, which may be null when the selection is cleared.
        /// </summary>
        public event Action<object, DateTime?> DateChanged;

        #endregion

    }
}
