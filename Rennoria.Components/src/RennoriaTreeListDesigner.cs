namespace Rennoria.Components
{
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Design;
    using System.Windows.Forms;

    public class RennoriaTreeListDesigner:TreeListDesigner
    {
        public RennoriaTreeListDesigner():base()
        {
 
        }
       

        /// <summary>
        /// Returning true lets a tree list inherited from a base form be edited in the designer.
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
