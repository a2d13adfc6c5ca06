namespace _IxdeRen_Service
{
    partial class PelteVo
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.WNT_Process = new System.Diagnostics.Process();
            this.WNT_EventLog = new System.Diagnostics.EventLog();
            this.WNT_Timer = new System.Timers.Timer();
            this.WNT_ExitTimer = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.WNT_EventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WNT_Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WNT_ExitTimer)).BeginInit();
            // 
            // WNT_Process
            // 
            this.WNT_Process.StartInfo.Domain = "";
            this.WNT_Process.StartInfo.LoadUserProfile = false;
            this.WNT_Process.StartInfo.Password = null;
            this.WNT_Process.StartInfo.StandardErrorEncoding = null;
            this.WNT_Process.StartInfo.StandardOutputEncoding = null;
            this.WNT_Process.StartInfo.UserName = "";
            // 
            // WNT_Timer
            // 
            this.WNT_Timer.Enabled = true;
            this.WNT_Timer.Interval = 60000D;
            // 
            // WNT_ExitTimer
            // 
            this.WNT_ExitTimer.Enabled = true;
            this.WNT_ExitTimer.Interval = 1000D;
            // 
            // PelteVo
            // 
            this.ServiceName = "PelteVo";
            ((System.ComponentModel.ISupportInitialize)(this.WNT_EventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WNT_Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WNT_ExitTimer)).EndInit();

        }

        #endregion

        private System.Diagnostics.Process WNT_Process;
        private System.Diagnostics.EventLog WNT_EventLog;
        private System.Timers.Timer WNT_Timer;
        private System.Timers.Timer WNT_ExitTimer;
    }
}
