namespace Rennoria.Components
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Design;
    using System.Windows.Forms;

    public class RennoriaBarDesigner : BarDesigner
    {
        public RennoriaBarDesigner()
            : base()
        {
        }

        /// <summary>
        /// Returning true lets a bar inherited from a base form be edited in the designer.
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
