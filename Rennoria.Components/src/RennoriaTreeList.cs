namespace Rennoria.Components
{
    using DevExpress.XtraTreeList;
    using System.ComponentModel;
    using System.ComponentModel.Design;


    [Designer(typeof(RennoriaTreeListDesigner))]
    public partial class RennoriaTreeList : TreeList
    {
        /// <summary>
        /// The default true must match the DefaultValue attribute so the designer does not write it
        /// out.
        /// </summary>
        private bool _ShowNotification = true;

        public RennoriaTreeList()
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
    }
}
