using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace Rennoria.App.BaseForm
{
    /// <summary>
    /// FBaseM made concrete: forms that merge no bars need not override MergableBars. It also holds
    /// the export and copy helpers of the list forms.
    /// </summary>
    public class FBaseM0 : FBaseM
    {
        protected internal override Bar[] MergableBars
        {
            get { return null; }
        }

        /// <summary>
        /// Asks where to save, then writes the grid in the format given.
        /// </summary>
        protected void ExportGridview(GridView view, ExportFormat format)
        {
            string path = AskExportPath(format);
            if (path == null)
            {
                return;
            }
            if (format == ExportFormat.PDF)
            {
                view.ExportToPdf(path);
            }
            else if (format == ExportFormat.RTF)
            {
                view.ExportToRtf(path);
            }
            else
            {
                view.ExportToXls(path);
            }
        }

        protected void ExportTreeList(TreeList treeList, ExportFormat format)
        {
            string path = AskExportPath(format);
            if (path == null)
            {
                return;
            }
            if (format == ExportFormat.PDF)
            {
                treeList.ExportToPdf(path);
            }
            else if (format == ExportFormat.RTF)
            {
                treeList.ExportToRtf(path);
            }
            else
            {
                treeList.ExportToXls(path);
            }
        }

        protected void ExportData(TreeList treeList, ExportFormat format)
        {
            ExportTreeList(treeList, format);
        }

        protected void CopyGridview(GridView view)
        {
            view.CopyToClipboard();
        }

        private string AskExportPath(ExportFormat format)
        {
            string ext = format == ExportFormat.PDF ? "pdf" : format == ExportFormat.RTF ? "rtf" : "xls";
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = string.Format("{0}|*.{1}", format, ext), DefaultExt = ext, FileName = Text })
            {
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : null;
            }
        }
    }
}
