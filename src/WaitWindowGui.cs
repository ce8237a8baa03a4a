/*
 * Shows a small borderless wait window that runs its parent WaitWindow's worker method in the
 * background once shown. OnShown starts DoWork through an asynchronous delegate call. WorkComplete
 * marshals back to the UI thread, keeps the return value in _Result or the thrown exception in
 * _Error, and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// WaitWindowGUI
    /// </summary>
    /// <exclude/>
    public class WaitWindowGUI : Form
    {
        private System.ComponentModel.IContainer components;

        public Label MessageLabel;
        public Button button1;
        public bool processflag;
        private WaitWindow _Parent;

        /// <summary>
        /// Set by WorkComplete from DoWork's return value; stays null if the work threw.
        /// </summary>
        public object _Result;
        internal Exception _Error;

        private IAsyncResult threadResult;
        private delegate T FunctionInvoker<T>();
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code "
        private void InitializeComponent()
        {
            this.MessageLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //MessageLabel
            //
            this.MessageLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.MessageLabel.BackColor = System.Drawing.Color.Transparent;
            this.MessageLabel.Location = new System.Drawing.Point(12, 12);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(276, 23);
            this.MessageLabel.TabIndex = 1;
            this.MessageLabel.Text = "Please wait ........";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //button1
            //
            this.button1.Location = new System.Drawing.Point(189, 38);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            //WaitWindowGUI
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(300, 70);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.MessageLabel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitWindowGUI";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WaitWindowGUI";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Places the window 32 pixels in from the top-right of the primary screen's working area,
        /// e.g. a right edge of 1920 and width 300 give Left = 1588.
        /// </summary>
        public WaitWindowGUI(WaitWindow parent)
            : base()
        {
            InitializeComponent();
            _Parent = parent;
            Top = Screen.PrimaryScreen.WorkingArea.Top + 32;
            Left = Screen.PrimaryScreen.WorkingArea.Right - this.Width - 32;

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Raised);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            FunctionInvoker<object> function = new FunctionInvoker<object>(DoWork);
            AsyncCallback callback = new AsyncCallback(WorkComplete);
            // The delegate itself is passed as the async state so WorkComplete can call EndInvoke
            // on it.
            threadResult = function.BeginInvoke(callback, function);
        }

        internal object DoWork()
        {
            WaitWindowEventArgs args = new WaitWindowEventArgs(_Parent, _Parent._Args);
            if ((_Parent._WorkerMethod != null))
                _Parent._WorkerMethod(this, args);
            return args.Result;
        }

        /// <summary>
        /// Runs on the worker thread first and re-invokes itself on the UI thread. EndInvoke
        /// rethrows any exception from DoWork, which is kept in _Error. A disposed form is skipped.
        /// </summary>
        public void WorkComplete(IAsyncResult results)
        {
            if (!IsDisposed)
            {
                if (InvokeRequired)
                {
                    Invoke(new WaitWindow.MethodInvoker<IAsyncResult>(WorkComplete), new object[] { results });
                    return;
                }
                try
                {
                    _Result = ((FunctionInvoker<object>)results.AsyncState).EndInvoke(results);
                }
                catch (Exception ex)
                {
                    _Error = ex;
                }
                Close();
            }
        }

        internal void SetMessage(string message)
        {
            MessageLabel.Text = message;
        }

        internal void Cancel()
        {
            Invoke(new MethodInvoker(Close), null);
        }

        /// <summary>
        /// Sets the external processflag and only hides the form; the work keeps running and
        /// WorkComplete still closes it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            email_processbar.process.processflag = true;
            Hide();
        }
    }
}
