using CALRIVANDotNetTools;

namespace TaskManager
{
	partial class DetailsForm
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
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailsForm));
			this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
			this.lblProcessNameText = new System.Windows.Forms.Label();
			this.lblProcessName = new System.Windows.Forms.Label();
			this.lblPID = new System.Windows.Forms.Label();
			this.lblPIDText = new System.Windows.Forms.Label();
			this.lblStartTime = new System.Windows.Forms.Label();
			this.lblStartTimeText = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblDescriptionText = new System.Windows.Forms.Label();
			this.lblAvgCpuText = new System.Windows.Forms.Label();
			this.lblAvgRamText = new System.Windows.Forms.Label();
			this.lblAvgCpu = new System.Windows.Forms.Label();
			this.lblAvgRam = new System.Windows.Forms.Label();
			this.lvlRefreshText = new System.Windows.Forms.Label();
			this.lblRefresh = new System.Windows.Forms.Label();
			this.lblCountText = new System.Windows.Forms.Label();
			this.lblCount = new System.Windows.Forms.Label();
			this.lvItems = new System.Windows.Forms.ListViewEx();
			this.chDateTime = new System.Windows.Forms.ColumnHeader();
			this.chCPU = new System.Windows.Forms.ColumnHeader();
			this.chRAM = new System.Windows.Forms.ColumnHeader();
			this.lblUserText = new System.Windows.Forms.Label();
			this.lblUser = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tmrRefresh
			// 
			this.tmrRefresh.Enabled = true;
			this.tmrRefresh.Interval = 1000;
			this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
			// 
			// lblProcessNameText
			// 
			this.lblProcessNameText.AutoSize = true;
			this.lblProcessNameText.Location = new System.Drawing.Point(14, 16);
			this.lblProcessNameText.Name = "lblProcessNameText";
			this.lblProcessNameText.Size = new System.Drawing.Size(45, 13);
			this.lblProcessNameText.TabIndex = 1;
			this.lblProcessNameText.Text = "Process";
			// 
			// lblProcessName
			// 
			this.lblProcessName.AutoSize = true;
			this.lblProcessName.Location = new System.Drawing.Point(74, 16);
			this.lblProcessName.Name = "lblProcessName";
			this.lblProcessName.Size = new System.Drawing.Size(47, 13);
			this.lblProcessName.TabIndex = 2;
			this.lblProcessName.Text = "cmd.exe";
			// 
			// lblPID
			// 
			this.lblPID.AutoSize = true;
			this.lblPID.Location = new System.Drawing.Point(348, 16);
			this.lblPID.Name = "lblPID";
			this.lblPID.Size = new System.Drawing.Size(31, 13);
			this.lblPID.TabIndex = 4;
			this.lblPID.Text = "1000";
			// 
			// lblPIDText
			// 
			this.lblPIDText.AutoSize = true;
			this.lblPIDText.Location = new System.Drawing.Point(281, 16);
			this.lblPIDText.Name = "lblPIDText";
			this.lblPIDText.Size = new System.Drawing.Size(25, 13);
			this.lblPIDText.TabIndex = 3;
			this.lblPIDText.Text = "PID";
			// 
			// lblStartTime
			// 
			this.lblStartTime.AutoSize = true;
			this.lblStartTime.Location = new System.Drawing.Point(74, 55);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(106, 13);
			this.lblStartTime.TabIndex = 6;
			this.lblStartTime.Text = "01.01.2020 12:00:00";
			// 
			// lblStartTimeText
			// 
			this.lblStartTimeText.AutoSize = true;
			this.lblStartTimeText.Location = new System.Drawing.Point(14, 55);
			this.lblStartTimeText.Name = "lblStartTimeText";
			this.lblStartTimeText.Size = new System.Drawing.Size(52, 13);
			this.lblStartTimeText.TabIndex = 5;
			this.lblStartTimeText.Tag = "";
			this.lblStartTimeText.Text = "StartTime";
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Location = new System.Drawing.Point(74, 29);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(105, 13);
			this.lblDescription.TabIndex = 8;
			this.lblDescription.Text = "Command Window...";
			// 
			// lblDescriptionText
			// 
			this.lblDescriptionText.AutoSize = true;
			this.lblDescriptionText.Location = new System.Drawing.Point(14, 29);
			this.lblDescriptionText.Name = "lblDescriptionText";
			this.lblDescriptionText.Size = new System.Drawing.Size(54, 13);
			this.lblDescriptionText.TabIndex = 7;
			this.lblDescriptionText.Text = "Desription";
			// 
			// lblAvgCpuText
			// 
			this.lblAvgCpuText.AutoSize = true;
			this.lblAvgCpuText.Location = new System.Drawing.Point(281, 42);
			this.lblAvgCpuText.Name = "lblAvgCpuText";
			this.lblAvgCpuText.Size = new System.Drawing.Size(51, 13);
			this.lblAvgCpuText.TabIndex = 9;
			this.lblAvgCpuText.Text = "Avg. Cpu";
			// 
			// lblAvgRamText
			// 
			this.lblAvgRamText.AutoSize = true;
			this.lblAvgRamText.Location = new System.Drawing.Point(281, 55);
			this.lblAvgRamText.Name = "lblAvgRamText";
			this.lblAvgRamText.Size = new System.Drawing.Size(54, 13);
			this.lblAvgRamText.TabIndex = 10;
			this.lblAvgRamText.Text = "Avg. Ram";
			// 
			// lblAvgCpu
			// 
			this.lblAvgCpu.AutoSize = true;
			this.lblAvgCpu.Location = new System.Drawing.Point(348, 42);
			this.lblAvgCpu.Name = "lblAvgCpu";
			this.lblAvgCpu.Size = new System.Drawing.Size(21, 13);
			this.lblAvgCpu.TabIndex = 11;
			this.lblAvgCpu.Text = "0%";
			// 
			// lblAvgRam
			// 
			this.lblAvgRam.AutoSize = true;
			this.lblAvgRam.Location = new System.Drawing.Point(348, 55);
			this.lblAvgRam.Name = "lblAvgRam";
			this.lblAvgRam.Size = new System.Drawing.Size(32, 13);
			this.lblAvgRam.TabIndex = 12;
			this.lblAvgRam.Text = "0 MB";
			// 
			// lvlRefreshText
			// 
			this.lvlRefreshText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lvlRefreshText.AutoSize = true;
			this.lvlRefreshText.Location = new System.Drawing.Point(10, 387);
			this.lvlRefreshText.Name = "lvlRefreshText";
			this.lvlRefreshText.Size = new System.Drawing.Size(72, 13);
			this.lvlRefreshText.TabIndex = 13;
			this.lvlRefreshText.Text = "Refresh time: ";
			// 
			// lblRefresh
			// 
			this.lblRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblRefresh.AutoSize = true;
			this.lblRefresh.Location = new System.Drawing.Point(88, 387);
			this.lblRefresh.Name = "lblRefresh";
			this.lblRefresh.Size = new System.Drawing.Size(29, 13);
			this.lblRefresh.TabIndex = 14;
			this.lblRefresh.Text = "0 ms";
			// 
			// lblCountText
			// 
			this.lblCountText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblCountText.AutoSize = true;
			this.lblCountText.Location = new System.Drawing.Point(157, 387);
			this.lblCountText.Name = "lblCountText";
			this.lblCountText.Size = new System.Drawing.Size(38, 13);
			this.lblCountText.TabIndex = 15;
			this.lblCountText.Text = "Count:";
			// 
			// lblCount
			// 
			this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblCount.AutoSize = true;
			this.lblCount.Location = new System.Drawing.Point(201, 387);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(13, 13);
			this.lblCount.TabIndex = 16;
			this.lblCount.Text = "0";
			// 
			// lvItems
			// 
			this.lvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDateTime,
            this.chCPU,
            this.chRAM});
			this.lvItems.FullRowSelect = true;
			this.lvItems.Location = new System.Drawing.Point(12, 83);
			this.lvItems.Name = "lvItems";
			this.lvItems.Size = new System.Drawing.Size(381, 301);
			this.lvItems.TabIndex = 17;
			this.lvItems.UseCompatibleStateImageBehavior = false;
			this.lvItems.View = System.Windows.Forms.View.Details;
			this.lvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvItems_KeyDown);
			// 
			// chDateTime
			// 
			this.chDateTime.Text = "DateTime";
			this.chDateTime.Width = 137;
			// 
			// chCPU
			// 
			this.chCPU.Text = "CPU";
			this.chCPU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chCPU.Width = 61;
			// 
			// chRAM
			// 
			this.chRAM.Text = "RAM";
			this.chRAM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblUserText
			// 
			this.lblUserText.AutoSize = true;
			this.lblUserText.Location = new System.Drawing.Point(14, 42);
			this.lblUserText.Name = "lblUserText";
			this.lblUserText.Size = new System.Drawing.Size(29, 13);
			this.lblUserText.TabIndex = 18;
			this.lblUserText.Text = "User";
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Location = new System.Drawing.Point(74, 42);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(57, 13);
			this.lblUser.TabIndex = 19;
			this.lblUser.Text = "UserName";
			// 
			// DetailsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(405, 409);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.lblUserText);
			this.Controls.Add(this.lvItems);
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.lblCountText);
			this.Controls.Add(this.lblRefresh);
			this.Controls.Add(this.lvlRefreshText);
			this.Controls.Add(this.lblAvgRam);
			this.Controls.Add(this.lblAvgCpu);
			this.Controls.Add(this.lblAvgRamText);
			this.Controls.Add(this.lblAvgCpuText);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblDescriptionText);
			this.Controls.Add(this.lblStartTime);
			this.Controls.Add(this.lblStartTimeText);
			this.Controls.Add(this.lblPID);
			this.Controls.Add(this.lblPIDText);
			this.Controls.Add(this.lblProcessName);
			this.Controls.Add(this.lblProcessNameText);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DetailsForm";
			this.Text = "DetailsForm";
			this.Load += new System.EventHandler(this.DetailsForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Timer tmrRefresh;
		private System.Windows.Forms.Label lblProcessNameText;
		private System.Windows.Forms.Label lblProcessName;
		private System.Windows.Forms.Label lblPID;
		private System.Windows.Forms.Label lblPIDText;
		private System.Windows.Forms.Label lblStartTime;
		private System.Windows.Forms.Label lblStartTimeText;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label lblDescriptionText;
		private System.Windows.Forms.Label lblAvgCpuText;
		private System.Windows.Forms.Label lblAvgRamText;
		private System.Windows.Forms.Label lblAvgCpu;
		private System.Windows.Forms.Label lblAvgRam;
		private System.Windows.Forms.Label lvlRefreshText;
		private System.Windows.Forms.Label lblRefresh;
		private System.Windows.Forms.Label lblCountText;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.ListViewEx lvItems;
		private System.Windows.Forms.ColumnHeader chDateTime;
		private System.Windows.Forms.ColumnHeader chCPU;
		private System.Windows.Forms.ColumnHeader chRAM;
		private System.Windows.Forms.Label lblUserText;
		private System.Windows.Forms.Label lblUser;
	}
}
