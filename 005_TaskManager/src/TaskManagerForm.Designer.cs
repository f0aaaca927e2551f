namespace TaskManager
{
	partial class TaskManagerForm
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
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabProcesses = new System.Windows.Forms.TabPage();
			this.lvProcesses = new System.Windows.Forms.ListView();
			this.chName = new System.Windows.Forms.ColumnHeader();
			this.chPID = new System.Windows.Forms.ColumnHeader();
			this.chCPU = new System.Windows.Forms.ColumnHeader();
			this.chRAM = new System.Windows.Forms.ColumnHeader();
			this.cmsProcesses = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuDetails = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOpenFileLocation = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuKillProcessTree = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCommandLine = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCurrentDirectory = new System.Windows.Forms.ToolStripMenuItem();
			this.tabServices = new System.Windows.Forms.TabPage();
			this.lvServices = new System.Windows.Forms.ListView();
			this.chServiceName = new System.Windows.Forms.ColumnHeader();
			this.chDisplayName = new System.Windows.Forms.ColumnHeader();
			this.chStatus = new System.Windows.Forms.ColumnHeader();
			this.cmsServices = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuStartService = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStopService = new System.Windows.Forms.ToolStripMenuItem();
			this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.menuStrip.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabProcesses.SuspendLayout();
			this.cmsProcesses.SuspendLayout();
			this.tabServices.SuspendLayout();
			this.cmsServices.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLog});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(484, 24);
			this.menuStrip.TabIndex = 0;
			// 
			// mnuLog
			// 
			this.mnuLog.Name = "mnuLog";
			this.mnuLog.Size = new System.Drawing.Size(39, 20);
			this.mnuLog.Text = "Log";
			this.mnuLog.Click += new System.EventHandler(this.mnuLog_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabProcesses);
			this.tabControl.Controls.Add(this.tabServices);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 24);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(484, 437);
			this.tabControl.TabIndex = 1;
			// 
			// tabProcesses
			// 
			this.tabProcesses.Controls.Add(this.lvProcesses);
			this.tabProcesses.Location = new System.Drawing.Point(4, 22);
			this.tabProcesses.Name = "tabProcesses";
			this.tabProcesses.Size = new System.Drawing.Size(476, 411);
			this.tabProcesses.TabIndex = 0;
			this.tabProcesses.Text = "Processes";
			// 
			// lvProcesses
			// 
			this.lvProcesses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chPID,
            this.chCPU,
            this.chRAM});
			this.lvProcesses.ContextMenuStrip = this.cmsProcesses;
			this.lvProcesses.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvProcesses.FullRowSelect = true;
			this.lvProcesses.MultiSelect = false;
			this.lvProcesses.Name = "lvProcesses";
			this.lvProcesses.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvProcesses.TabIndex = 0;
			this.lvProcesses.UseCompatibleStateImageBehavior = false;
			this.lvProcesses.View = System.Windows.Forms.View.Details;
			// 
			// chName
			// 
			this.chName.Text = "Name";
			this.chName.Width = 200;
			// 
			// chPID
			// 
			this.chPID.Text = "PID";
			this.chPID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chPID.Width = 70;
			// 
			// chCPU
			// 
			this.chCPU.Text = "CPU";
			this.chCPU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chCPU.Width = 70;
			// 
			// chRAM
			// 
			this.chRAM.Text = "RAM";
			this.chRAM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chRAM.Width = 90;
			// 
			// cmsProcesses
			// 
			this.cmsProcesses.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDetails,
            this.mnuOpenFileLocation,
            this.mnuKillProcessTree,
            this.mnuCommandLine,
            this.mnuCurrentDirectory});
			this.cmsProcesses.Name = "cmsProcesses";
			// 
			// mnuDetails
			// 
			this.mnuDetails.Name = "mnuDetails";
			this.mnuDetails.Text = "Details";
			this.mnuDetails.Click += new System.EventHandler(this.mnuDetails_Click);
			// 
			// mnuOpenFileLocation
			// 
			this.mnuOpenFileLocation.Name = "mnuOpenFileLocation";
			this.mnuOpenFileLocation.Text = "Open file location";
			this.mnuOpenFileLocation.Click += new System.EventHandler(this.mnuOpenFileLocation_Click);
			// 
			// mnuKillProcessTree
			// 
			this.mnuKillProcessTree.Name = "mnuKillProcessTree";
			this.mnuKillProcessTree.Text = "Kill process tree";
			this.mnuKillProcessTree.Click += new System.EventHandler(this.mnuKillProcessTree_Click);
			// 
			// mnuCommandLine
			// 
			this.mnuCommandLine.Name = "mnuCommandLine";
			this.mnuCommandLine.Text = "Command line";
			this.mnuCommandLine.Click += new System.EventHandler(this.mnuCommandLine_Click);
			// 
			// mnuCurrentDirectory
			// 
			this.mnuCurrentDirectory.Name = "mnuCurrentDirectory";
			this.mnuCurrentDirectory.Text = "Current folder";
			this.mnuCurrentDirectory.Click += new System.EventHandler(this.mnuCurrentDirectory_Click);
			// 
			// tabServices
			// 
			this.tabServices.Controls.Add(this.lvServices);
			this.tabServices.Location = new System.Drawing.Point(4, 22);
			this.tabServices.Name = "tabServices";
			this.tabServices.Size = new System.Drawing.Size(476, 411);
			this.tabServices.TabIndex = 1;
			this.tabServices.Text = "Services";
			// 
			// lvServices
			// 
			this.lvServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chServiceName,
            this.chDisplayName,
            this.chStatus});
			this.lvServices.ContextMenuStrip = this.cmsServices;
			this.lvServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvServices.FullRowSelect = true;
			this.lvServices.Name = "lvServices";
			this.lvServices.TabIndex = 0;
			this.lvServices.UseCompatibleStateImageBehavior = false;
			this.lvServices.View = System.Windows.Forms.View.Details;
			// 
			// chServiceName
			// 
			this.chServiceName.Text = "Name";
			this.chServiceName.Width = 150;
			// 
			// chDisplayName
			// 
			this.chDisplayName.Text = "Display name";
			this.chDisplayName.Width = 200;
			// 
			// chStatus
			// 
			this.chStatus.Text = "Status";
			this.chStatus.Width = 90;
			// 
			// cmsServices
			// 
			this.cmsServices.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStartService,
            this.mnuStopService});
			this.cmsServices.Name = "cmsServices";
			// 
			// mnuStartService
			// 
			this.mnuStartService.Name = "mnuStartService";
			this.mnuStartService.Text = "Start";
			this.mnuStartService.Click += new System.EventHandler(this.mnuStartService_Click);
			// 
			// mnuStopService
			// 
			this.mnuStopService.Name = "mnuStopService";
			this.mnuStopService.Text = "Stop";
			this.mnuStopService.Click += new System.EventHandler(this.mnuStopService_Click);
			// 
			// tmrRefresh
			// 
			this.tmrRefresh.Enabled = true;
			this.tmrRefresh.Interval = 1000;
			this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
			// 
			// notifyIcon
			// 
			this.notifyIcon.Text = "Task Manager";
			this.notifyIcon.Visible = true;
			this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
			// 
			// TaskManagerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 461);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "TaskManagerForm";
			this.Text = "Task Manager";
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabProcesses.ResumeLayout(false);
			this.cmsProcesses.ResumeLayout(false);
			this.tabServices.ResumeLayout(false);
			this.cmsServices.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem mnuLog;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabProcesses;
		private System.Windows.Forms.ListView lvProcesses;
		private System.Windows.Forms.ColumnHeader chName;
		private System.Windows.Forms.ColumnHeader chPID;
		private System.Windows.Forms.ColumnHeader chCPU;
		private System.Windows.Forms.ColumnHeader chRAM;
		private System.Windows.Forms.ContextMenuStrip cmsProcesses;
		private System.Windows.Forms.ToolStripMenuItem mnuDetails;
		private System.Windows.Forms.ToolStripMenuItem mnuOpenFileLocation;
		private System.Windows.Forms.ToolStripMenuItem mnuKillProcessTree;
		private System.Windows.Forms.ToolStripMenuItem mnuCommandLine;
		private System.Windows.Forms.ToolStripMenuItem mnuCurrentDirectory;
		private System.Windows.Forms.TabPage tabServices;
		private System.Windows.Forms.ListView lvServices;
		private System.Windows.Forms.ColumnHeader chServiceName;
		private System.Windows.Forms.ColumnHeader chDisplayName;
		private System.Windows.Forms.ColumnHeader chStatus;
		private System.Windows.Forms.ContextMenuStrip cmsServices;
		private System.Windows.Forms.ToolStripMenuItem mnuStartService;
		private System.Windows.Forms.ToolStripMenuItem mnuStopService;
		private System.Windows.Forms.Timer tmrRefresh;
		private System.Windows.Forms.NotifyIcon notifyIcon;
	}
}
