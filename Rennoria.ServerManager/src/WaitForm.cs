/*
 * Runs a delegate on a background thread while a progress window is shown and the UI thread keeps
 * pumping messages. ShowAndWait turns RunWork into an enumerator through WorkRunner, and a single
 * MoveNext drives the whole wait. Cancel sets hasClosed, which ends the wait with no result so the
 * caller gets default(T). An exception from the work is thrown again on the calling thread.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Rennoria.Components;

/// <summary>
/// 启动窗体
/// </summary>
public sealed partial class WaitForm : Form
{
    #region 构造方法
    /// <summary>
    /// 构造方法
    /// </summary>
    public WaitForm()
    {
        InitializeComponent();
    }
    #endregion

    #region 私有成员

    private WorkRunner runner;
    private bool hasClosed;
    private IContainer components;
    private Panel panel1;
    private Panel panel2;
    private Label label4;
    private ProgressBar progressBar1;
    private RennoriaButton btnCancel;
    private PictureBox pictureBox1;
    private bool hidden;

    #endregion

    #region 各种前置设置

    public bool GetHidden()
    {
        return hidden;
    }

    public void SetHidden(bool value)
    {
        hidden = value;
    }

    /// <summary>
    /// 启动一个线程做后台长时间处理
    /// </summary>
    /// <param name="title">标题</param>
    /// <param name="work">后台处理</param>
    /// <returns>返回线程处理后的返回值</returns>
    public T ShowAndWait<T>(string title, BackgroundWork<object> work)
    {
        this.Text = title;
        label4.Text = title;
        runner = new WorkRunner(RunWork);
        // Calling an iterator method only builds the enumerator, so no work thread starts until
        // MoveNext below, after the form has been shown.
        IEnumerator thread = runner.Invoke(work);
        if (!GetHidden())
        {
            this.Show();
        }
        // MoveNext returns false when the wait was cancelled (yield break), and the caller then
        // gets default(T).
        if (thread != null && thread.MoveNext())
        {
            if (thread.Current == null) return default(T);
            // This unboxes the work's result, so the work must return an object of type T or the
            // cast throws.
            return (T)thread.Current;
        }
        return default(T);
    }

    /// <summary>
    /// 在后台线程执行工作，其间窗体照常响应；完成后隐藏窗体并给出工作的结果，取消则不给结果
    /// </summary>
    private IEnumerator RunWork(BackgroundWork<object> work)
    {
        object result = null;
        Exception error = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                result = work();
            }
            catch (Exception ex)
            {
                error = ex;
            }
        });
        thread.IsBackground = true;
        thread.Start();
        // Join(20) checks the thread every 20 ms, and DoEvents in between lets a Cancel click be
        // handled during the wait.
        while (!thread.Join(20) && !hasClosed)
        {
            Application.DoEvents();
        }
        if (hasClosed)
        {
            // After a cancel the work thread keeps running and its result is dropped; because it
            // is a background thread, it does not keep the process alive.
            yield break;
        }
        HideWindow();
        if (error != null)
        {
            // Capture keeps the work's original stack trace when the exception surfaces from
            // MoveNext in ShowAndWait.
            ExceptionDispatchInfo.Capture(error).Throw();
        }
        yield return result;
    }

    #endregion

    #region 事件成员

    private void WaitForm_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 取消等待并关闭窗体
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        // The flag is set before Close so that the polling loop in RunWork sees the cancel on its
        // next pass.
        hasClosed = true;
        Close();
    }

    /// <summary>
    /// 隐藏窗体
    /// </summary>
    public void HideWindow()
    {
        this.Hide();
    }

    public void ShowWindow()
    {
        Show();
    }
    #endregion
}
