/*
 * Holds the main window, a fixed 640 by 400 form whose timer1 gets no interval or handler here;
 * components owns that timer, so disposing the form disposes it too.
 */
using System;
using System.Windows.Forms;
using BApp2;


namespace AudioLooper
{
    /// <summary>
    /// Main window. The trial dialog creates it once per process and starts its timer1.
    /// </summary>
    public class frmMain : CustomForm
    {
        /// <summary>
        /// Nothing in this class sets it; Program.Main runs whatever instance is stored.
        /// </summary>
        public static frmMain Instance = null;

        public System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Main window";
            this.ResumeLayout(false);
        }
    }
}
