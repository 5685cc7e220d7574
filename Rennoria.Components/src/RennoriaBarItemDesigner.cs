namespace Rennoria.Components
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Design;
    using DevExpress.XtraEditors;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class RennoriaBarItemDesigner : BarItemDesigner
    {
        public RennoriaBarItemDesigner()
            : base()
        {
        }

        /// <summary>
        /// Returning true lets bar items inherited from a base form be edited in the designer; all
        /// the custom bar item types share this designer.
        /// </summary>
        protected override bool AllowEditInherited
        {
            get
            {
                return true;
            }
        }
    }
}
