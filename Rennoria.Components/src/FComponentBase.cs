namespace Rennoria.Components
{
    using DevExpress.XtraEditors;

    public partial class FComponentBase : XtraForm
    {
        /// <summary>
        /// Common base form for the component dialogs; derived dialogs call their own
        /// InitializeComponent after this one runs.
        /// </summary>
        public FComponentBase()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
        }


        #region "  Windows Form Designer generated code "

        private System.ComponentModel.IContainer components;

        #endregion
    }
}
