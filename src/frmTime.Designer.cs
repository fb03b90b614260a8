namespace TimeLog
{
    partial class frmTime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmLog = new System.Windows.Forms.Timer(this.components);
            this.lstTimeLog = new System.Windows.Forms.ListBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendLayout();
            // 
            // tmLog
            // 
            this.tmLog.Interval = 10000;
            this.tmLog.Tick += new System.EventHandler(this.tmLog_Tick);
            // 
            // lstTimeLog
            // 
            this.lstTimeLog.FormattingEnabled = true;
            this.lstTimeLog.Location = new System.Drawing.Point(-1, 12);
            this.lstTimeLog.Name = "lstTimeLog";
            this.lstTimeLog.ScrollAlwaysVisible = true;
            this.lstTimeLog.Size = new System.Drawing.Size(292, 238);
            this.lstTimeLog.TabIndex = 0;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // frmTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.lstTimeLog);
            this.Name = "frmTime";
            this.Text = "Time-Log";
            this.Load += new System.EventHandler(this.frmTime_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTime_FormClosing);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Timer tmLog;
        private System.Windows.Forms.ListBox lstTimeLog;
        private System.Windows.Forms.NotifyIcon notifyIcon1;

        #endregion
    }
}
