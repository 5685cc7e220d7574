namespace Rennoria.Components
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Design;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    /// <summary>
    /// Uses the shared item designer, so inherited instances stay editable in the designer.
    /// </summary>
    [Designer(typeof(RennoriaBarItemDesigner), typeof(IDesigner))]
    public class RennoriaBarCheckItem : BarCheckItem
    {

        public RennoriaBarCheckItem()
            : base()
        {
        }
    }
}
