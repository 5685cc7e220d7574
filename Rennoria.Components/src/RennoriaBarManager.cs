namespace Rennoria.Components
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Design;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;

    /// <summary>
    /// The custom designer allows a manager inherited from a base form to be edited in the
    /// designer.
    /// </summary>
    [Designer(typeof(RennoriaBarManagerDesigner), typeof(IDesigner))]
    public class RennoriaBarManager : BarManager
    {
        public RennoriaBarManager(IContainer container) : 
            base(container)
        {
        }
    }
}
