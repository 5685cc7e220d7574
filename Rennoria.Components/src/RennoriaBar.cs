namespace Rennoria.Components
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Design;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    /// <summary>
    /// The custom designer allows controls inherited from a base form to be edited in the designer.
    /// </summary>
    [Designer(typeof(RennoriaBarDesigner), typeof(IDesigner))]
    public class RennoriaBar : Bar
    {
        public RennoriaBar()
            : base()
        {
        }
    }
}
