namespace Rennoria.Components
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Design;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Windows.Forms;

    public class RennoriaColumnViewDesigner : ColumnViewDesigner
    {
        /// <summary>
        /// Returning true lets views inherited from a base form be edited in the designer.
        /// </summary>
        protected override bool AllowEditInherited
        {
            get
            {
                return true;
            }
        }
        public RennoriaColumnViewDesigner()
            : base()
        {
        }
    }
}
