/*
 * Declares the toolbar actions a form supplies, along with a serializable name and caption pair
 * and the choice of export format.
 */
using System;

namespace Rennoria.App.BaseForm
{
    public interface IToolbarForm
    {
        void Create();
        void Edit();
        void Delete();
        void Copy();
        void Export(ExportFormat fmt);
        void RefreshData();
    }
    [Serializable]
    public struct ControlSettings
    {
        public string Name;
        public string Caption;
    }

    public enum ExportFormat
    {
        /// <summary>
        /// Implicit values run 0, 1, 2, so default(ExportFormat) is PDF.
        /// </summary>
        PDF,RTF,EXCEL
    }
}
