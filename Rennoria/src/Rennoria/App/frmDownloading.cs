/*
 * Progress dialog that runs one operation in front of a marquee bar. StartOperation shows the form
 * and then pulls the single value of the Execute iterator. That first lets pending window messages
 * run, so the dialog can paint, and then calls the operation on the calling thread. The result is
 * cast to the requested type. The dialog does not close itself; the caller must close or hide it,
 * as the export code does in a finally block.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Rennoria.App
{
    public partial class frmDownloading : DevExpress.XtraEditors.XtraForm
    {
        private delegate IEnumerator OperationExecutor(Func<object> operation);

        #region fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar1;
        private DevExpress.XtraEditors.ProgressBarControl progress2;
        public bool IsDownloadCompleted;
        private OperationExecutor _executor;
        private bool _isClosing;
        #endregion

        #region constructor
        public frmDownloading()
        {
            InitializeComponent();
            Bootstrapper.InitializeForm(this);
        }
        #endregion

        public T StartOperation<T>(string operationName, Func<object> operation)
        {
            // The marquee bar runs for an operation of unknown length, and the stepped bar is
            // hidden.
            progress2.Visible = false;
            progressBar1.Visible = true;
            progressBar1.Reset();
            this.Text = operationName;
            label1.Text = operationName;
            _executor = new OperationExecutor(Execute);
            // Calling the iterator runs none of its body; the operation starts only at MoveNext
            // below, after Show.
            IEnumerator enumerator = _executor(operation);
            this.Show();
            if (enumerator != null && enumerator.MoveNext())
            {
                if (enumerator.Current == null)
                    return default(T);
                // The cast must match the boxed type exactly: an operation that returns an int
                // read as long throws InvalidCastException.
                return (T)enumerator.Current;
            }
            return default(T);
        }

        private void frmDownloading_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The operation runs when the first value is pulled, that is after the dialog is shown.
        /// </summary>
        private IEnumerator Execute(Func<object> operation)
        {
            // Lets the just-shown dialog paint before the operation blocks the thread.
            Application.DoEvents();
            yield return operation();
        }

        public void HideLoading()
        {
            this.Hide();
        }

        public void ShowLoading()
        {
            this.Show();
        }

        private void frmDownloading_Shown(object sender, EventArgs e)
        {
            // Clearing the active control leaves no button focused when the dialog appears.
            this.ActiveControl = null;
        }
    }
}
