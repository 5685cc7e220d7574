namespace Rennoria.Components
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Design;
    using System.Windows.Forms;

    public class RennoriaBarManagerDesigner : BarManagerDesigner
    {
        public RennoriaBarManagerDesigner()
            : base()
        {
        }

        /// <summary>
        /// Returning true lets a bar manager inherited from a base form be edited in the designer.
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
