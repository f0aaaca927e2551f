namespace OutlookMAB {
    partial class SettingsForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.grpShortcuts = new System.Windows.Forms.GroupBox();
            this.lblWinPipe = new System.Windows.Forms.Label();
            this.chkShortcutSave = new System.Windows.Forms.CheckBox();
            this.txtIncomingFolder = new System.Windows.Forms.TextBox();
            this.btnIncomingFolder = new System.Windows.Forms.Button();
            this.chkMoveIncomingMail = new System.Windows.Forms.CheckBox();
            this.chkMarkAsRead = new System.Windows.Forms.CheckBox();
            this.grpSaveEmailToMAB = new System.Windows.Forms.GroupBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAutoMoveIncomingMailDelay = new System.Windows.Forms.Label();
            this.lblAutoMoveIncomingMailDelayValue = new System.Windows.Forms.Label();
            this.trkAutoMoveIncomingMailDelay = new System.Windows.Forms.TrackBar();
            this.lbltxtAutoMoveIncomingMailTarget = new System.Windows.Forms.Label();
            this.lbltxtAutoMoveIncomingMailSource = new System.Windows.Forms.Label();
            this.btnAutoMoveIncomingMailTarget = new System.Windows.Forms.Button();
            this.txtAutoMoveIncomingMailTarget = new System.Windows.Forms.TextBox();
            this.chkAutoMoveIncomingMaiMarkAsRead = new System.Windows.Forms.CheckBox();
            this.chkAutoMoveIncomingMailEnabled = new System.Windows.Forms.CheckBox();
            this.btnAutoMoveIncomingMailSource = new System.Windows.Forms.Button();
            this.txtAutoMoveIncomingMailSource = new System.Windows.Forms.TextBox();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.grpShortcuts.SuspendLayout();
            this.grpSaveEmailToMAB.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkAutoMoveIncomingMailDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // grpShortcuts
            // 
            this.grpShortcuts.Controls.Add(this.lblWinPipe);
            this.grpShortcuts.Controls.Add(this.chkShortcutSave);
            this.grpShortcuts.Location = new System.Drawing.Point(12, 12);
            this.grpShortcuts.Name = "grpShortcuts";
            this.grpShortcuts.Size = new System.Drawing.Size(455, 73);
            this.grpShortcuts.TabIndex = 1;
            this.grpShortcuts.TabStop = false;
            this.grpShortcuts.Text = "Hurtigtaster";
            // 
            // lblWinPipe
            // 
            this.lblWinPipe.AutoSize = true;
            this.lblWinPipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWinPipe.Location = new System.Drawing.Point(23, 39);
            this.lblWinPipe.Name = "lblWinPipe";
            this.lblWinPipe.Size = new System.Drawing.Size(368, 13);
            this.lblWinPipe.TabIndex = 2;
            this.lblWinPipe.Text = "| (Pipe) er knappen til venstre for 1-tallet over tabulator-knappen på tastaturet";
            // 
            // chkShortcutSave
            // 
            this.chkShortcutSave.AutoSize = true;
            this.chkShortcutSave.Checked = true;
            this.chkShortcutSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShortcutSave.Location = new System.Drawing.Point(6, 19);
            this.chkShortcutSave.Name = "chkShortcutSave";
            this.chkShortcutSave.Size = new System.Drawing.Size(280, 17);
            this.chkShortcutSave.TabIndex = 0;
            this.chkShortcutSave.Text = "Tastekombinasjon \" CTRL + | \" lagrer valgt mail i MAB";
            this.chkShortcutSave.UseVisualStyleBackColor = true;
            // 
            // txtIncomingFolder
            // 
            this.txtIncomingFolder.Location = new System.Drawing.Point(20, 65);
            this.txtIncomingFolder.Name = "txtIncomingFolder";
            this.txtIncomingFolder.ReadOnly = true;
            this.txtIncomingFolder.Size = new System.Drawing.Size(247, 20);
            this.txtIncomingFolder.TabIndex = 0;
            // 
            // btnIncomingFolder
            // 
            this.btnIncomingFolder.Location = new System.Drawing.Point(273, 63);
            this.btnIncomingFolder.Name = "btnIncomingFolder";
            this.btnIncomingFolder.Size = new System.Drawing.Size(75, 23);
            this.btnIncomingFolder.TabIndex = 3;
            this.btnIncomingFolder.Text = "Velg mappe";
            this.btnIncomingFolder.UseVisualStyleBackColor = true;
            this.btnIncomingFolder.Click += new System.EventHandler(this.btnIncomingFolder_Click);
            // 
            // chkMoveIncomingMail
            // 
            this.chkMoveIncomingMail.AutoSize = true;
            this.chkMoveIncomingMail.Location = new System.Drawing.Point(20, 19);
            this.chkMoveIncomingMail.Name = "chkMoveIncomingMail";
            this.chkMoveIncomingMail.Size = new System.Drawing.Size(354, 17);
            this.chkMoveIncomingMail.TabIndex = 1;
            this.chkMoveIncomingMail.Text = "Automatisk flytt valgt epost til egen mappe (kun i Outlook hovedbildet)";
            this.chkMoveIncomingMail.UseVisualStyleBackColor = true;
            this.chkMoveIncomingMail.CheckedChanged += new System.EventHandler(this.chkMoveIncomingMail_CheckedChanged);
            // 
            // chkMarkAsRead
            // 
            this.chkMarkAsRead.AutoSize = true;
            this.chkMarkAsRead.Location = new System.Drawing.Point(20, 42);
            this.chkMarkAsRead.Name = "chkMarkAsRead";
            this.chkMarkAsRead.Size = new System.Drawing.Size(259, 17);
            this.chkMarkAsRead.TabIndex = 4;
            this.chkMarkAsRead.Text = "Marker epost som lest (kun i Outlook hovedbildet)";
            this.chkMarkAsRead.UseVisualStyleBackColor = true;
            // 
            // grpSaveEmailToMAB
            // 
            this.grpSaveEmailToMAB.Controls.Add(this.chkMarkAsRead);
            this.grpSaveEmailToMAB.Controls.Add(this.chkMoveIncomingMail);
            this.grpSaveEmailToMAB.Controls.Add(this.btnIncomingFolder);
            this.grpSaveEmailToMAB.Controls.Add(this.txtIncomingFolder);
            this.grpSaveEmailToMAB.Location = new System.Drawing.Point(12, 91);
            this.grpSaveEmailToMAB.Name = "grpSaveEmailToMAB";
            this.grpSaveEmailToMAB.Size = new System.Drawing.Size(455, 100);
            this.grpSaveEmailToMAB.TabIndex = 2;
            this.grpSaveEmailToMAB.TabStop = false;
            this.grpSaveEmailToMAB.Text = "Lagring av epost/vedlegg i MAB";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(383, 376);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(84, 13);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "Versjon: 1.01.01";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblAutoMoveIncomingMailDelay);
            this.groupBox1.Controls.Add(this.lblAutoMoveIncomingMailDelayValue);
            this.groupBox1.Controls.Add(this.trkAutoMoveIncomingMailDelay);
            this.groupBox1.Controls.Add(this.lbltxtAutoMoveIncomingMailTarget);
            this.groupBox1.Controls.Add(this.lbltxtAutoMoveIncomingMailSource);
            this.groupBox1.Controls.Add(this.btnAutoMoveIncomingMailTarget);
            this.groupBox1.Controls.Add(this.txtAutoMoveIncomingMailTarget);
            this.groupBox1.Controls.Add(this.chkAutoMoveIncomingMaiMarkAsRead);
            this.groupBox1.Controls.Add(this.chkAutoMoveIncomingMailEnabled);
            this.groupBox1.Controls.Add(this.btnAutoMoveIncomingMailSource);
            this.groupBox1.Controls.Add(this.txtAutoMoveIncomingMailSource);
            this.groupBox1.Location = new System.Drawing.Point(12, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 176);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Automatisk flytte mail";
            // 
            // lblAutoMoveIncomingMailDelay
            // 
            this.lblAutoMoveIncomingMailDelay.AutoSize = true;
            this.lblAutoMoveIncomingMailDelay.Location = new System.Drawing.Point(17, 134);
            this.lblAutoMoveIncomingMailDelay.Name = "lblAutoMoveIncomingMailDelay";
            this.lblAutoMoveIncomingMailDelay.Size = new System.Drawing.Size(34, 13);
            this.lblAutoMoveIncomingMailDelay.TabIndex = 11;
            this.lblAutoMoveIncomingMailDelay.Text = "Delay";
            // 
            // lblAutoMoveIncomingMailDelayValue
            // 
            this.lblAutoMoveIncomingMailDelayValue.AutoSize = true;
            this.lblAutoMoveIncomingMailDelayValue.Location = new System.Drawing.Point(338, 134);
            this.lblAutoMoveIncomingMailDelayValue.Name = "lblAutoMoveIncomingMailDelayValue";
            this.lblAutoMoveIncomingMailDelayValue.Size = new System.Drawing.Size(53, 13);
            this.lblAutoMoveIncomingMailDelayValue.TabIndex = 10;
            this.lblAutoMoveIncomingMailDelayValue.Text = "0 minutter";
            // 
            // trkAutoMoveIncomingMailDelay
            // 
            this.trkAutoMoveIncomingMailDelay.LargeChange = 1;
            this.trkAutoMoveIncomingMailDelay.Location = new System.Drawing.Point(85, 125);
            this.trkAutoMoveIncomingMailDelay.Name = "trkAutoMoveIncomingMailDelay";
            this.trkAutoMoveIncomingMailDelay.Size = new System.Drawing.Size(247, 45);
            this.trkAutoMoveIncomingMailDelay.TabIndex = 9;
            this.trkAutoMoveIncomingMailDelay.ValueChanged += new System.EventHandler(this.trkAutoMoveIncomingMailDelay_ValueChanged);
            // 
            // lbltxtAutoMoveIncomingMailTarget
            // 
            this.lbltxtAutoMoveIncomingMailTarget.AutoSize = true;
            this.lbltxtAutoMoveIncomingMailTarget.Location = new System.Drawing.Point(17, 94);
            this.lbltxtAutoMoveIncomingMailTarget.Name = "lbltxtAutoMoveIncomingMailTarget";
            this.lbltxtAutoMoveIncomingMailTarget.Size = new System.Drawing.Size(56, 13);
            this.lbltxtAutoMoveIncomingMailTarget.TabIndex = 8;
            this.lbltxtAutoMoveIncomingMailTarget.Text = "Målmappe";
            // 
            // lbltxtAutoMoveIncomingMailSource
            // 
            this.lbltxtAutoMoveIncomingMailSource.AutoSize = true;
            this.lbltxtAutoMoveIncomingMailSource.Location = new System.Drawing.Point(17, 68);
            this.lbltxtAutoMoveIncomingMailSource.Name = "lbltxtAutoMoveIncomingMailSource";
            this.lbltxtAutoMoveIncomingMailSource.Size = new System.Drawing.Size(62, 13);
            this.lbltxtAutoMoveIncomingMailSource.TabIndex = 7;
            this.lbltxtAutoMoveIncomingMailSource.Text = "Kildemappe";
            // 
            // btnAutoMoveIncomingMailTarget
            // 
            this.btnAutoMoveIncomingMailTarget.Location = new System.Drawing.Point(338, 89);
            this.btnAutoMoveIncomingMailTarget.Name = "btnAutoMoveIncomingMailTarget";
            this.btnAutoMoveIncomingMailTarget.Size = new System.Drawing.Size(75, 23);
            this.btnAutoMoveIncomingMailTarget.TabIndex = 6;
            this.btnAutoMoveIncomingMailTarget.Text = "Velg mappe";
            this.btnAutoMoveIncomingMailTarget.UseVisualStyleBackColor = true;
            this.btnAutoMoveIncomingMailTarget.Click += new System.EventHandler(this.btnAutoMoveIncomingMailTarget_Click);
            // 
            // txtAutoMoveIncomingMailTarget
            // 
            this.txtAutoMoveIncomingMailTarget.Location = new System.Drawing.Point(85, 92);
            this.txtAutoMoveIncomingMailTarget.Name = "txtAutoMoveIncomingMailTarget";
            this.txtAutoMoveIncomingMailTarget.ReadOnly = true;
            this.txtAutoMoveIncomingMailTarget.Size = new System.Drawing.Size(247, 20);
            this.txtAutoMoveIncomingMailTarget.TabIndex = 5;
            // 
            // chkAutoMoveIncomingMaiMarkAsRead
            // 
            this.chkAutoMoveIncomingMaiMarkAsRead.AutoSize = true;
            this.chkAutoMoveIncomingMaiMarkAsRead.Location = new System.Drawing.Point(20, 42);
            this.chkAutoMoveIncomingMaiMarkAsRead.Name = "chkAutoMoveIncomingMaiMarkAsRead";
            this.chkAutoMoveIncomingMaiMarkAsRead.Size = new System.Drawing.Size(157, 17);
            this.chkAutoMoveIncomingMaiMarkAsRead.TabIndex = 4;
            this.chkAutoMoveIncomingMaiMarkAsRead.Text = "Marker flyttet epost som lest";
            this.chkAutoMoveIncomingMaiMarkAsRead.UseVisualStyleBackColor = true;
            // 
            // chkAutoMoveIncomingMailEnabled
            // 
            this.chkAutoMoveIncomingMailEnabled.AutoSize = true;
            this.chkAutoMoveIncomingMailEnabled.Location = new System.Drawing.Point(20, 19);
            this.chkAutoMoveIncomingMailEnabled.Name = "chkAutoMoveIncomingMailEnabled";
            this.chkAutoMoveIncomingMailEnabled.Size = new System.Drawing.Size(360, 17);
            this.chkAutoMoveIncomingMailEnabled.TabIndex = 1;
            this.chkAutoMoveIncomingMailEnabled.Text = "Automatisk flytte mail fra valgt mappe til valgt mappe etter gitt tid (delay)";
            this.chkAutoMoveIncomingMailEnabled.UseVisualStyleBackColor = true;
            this.chkAutoMoveIncomingMailEnabled.CheckedChanged += new System.EventHandler(this.chkAutoMoveIncomingMailEnabled_CheckedChanged);
            // 
            // btnAutoMoveIncomingMailSource
            // 
            this.btnAutoMoveIncomingMailSource.Location = new System.Drawing.Point(338, 61);
            this.btnAutoMoveIncomingMailSource.Name = "btnAutoMoveIncomingMailSource";
            this.btnAutoMoveIncomingMailSource.Size = new System.Drawing.Size(75, 23);
            this.btnAutoMoveIncomingMailSource.TabIndex = 3;
            this.btnAutoMoveIncomingMailSource.Text = "Velg mappe";
            this.btnAutoMoveIncomingMailSource.UseVisualStyleBackColor = true;
            this.btnAutoMoveIncomingMailSource.Click += new System.EventHandler(this.btnAutoMoveIncomingMailSource_Click);
            // 
            // txtAutoMoveIncomingMailSource
            // 
            this.txtAutoMoveIncomingMailSource.Location = new System.Drawing.Point(85, 63);
            this.txtAutoMoveIncomingMailSource.Name = "txtAutoMoveIncomingMailSource";
            this.txtAutoMoveIncomingMailSource.ReadOnly = true;
            this.txtAutoMoveIncomingMailSource.Size = new System.Drawing.Size(247, 20);
            this.txtAutoMoveIncomingMailSource.TabIndex = 0;
            // 
            // chkDebug
            // 
            this.chkDebug.AutoSize = true;
            this.chkDebug.Location = new System.Drawing.Point(18, 380);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(87, 17);
            this.chkDebug.TabIndex = 6;
            this.chkDebug.Text = "Debug-mode";
            this.chkDebug.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 406);
            this.Controls.Add(this.chkDebug);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.grpSaveEmailToMAB);
            this.Controls.Add(this.grpShortcuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.Text = "Innstillinger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.grpShortcuts.ResumeLayout(false);
            this.grpShortcuts.PerformLayout();
            this.grpSaveEmailToMAB.ResumeLayout(false);
            this.grpSaveEmailToMAB.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkAutoMoveIncomingMailDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpShortcuts;
        private System.Windows.Forms.CheckBox chkShortcutSave;
        private System.Windows.Forms.TextBox txtIncomingFolder;
        private System.Windows.Forms.Button btnIncomingFolder;
        private System.Windows.Forms.CheckBox chkMoveIncomingMail;
        private System.Windows.Forms.CheckBox chkMarkAsRead;
        private System.Windows.Forms.GroupBox grpSaveEmailToMAB;
        private System.Windows.Forms.Label lblWinPipe;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbltxtAutoMoveIncomingMailTarget;
        private System.Windows.Forms.Label lbltxtAutoMoveIncomingMailSource;
        private System.Windows.Forms.TextBox txtAutoMoveIncomingMailTarget;
        private System.Windows.Forms.CheckBox chkAutoMoveIncomingMaiMarkAsRead;
        private System.Windows.Forms.CheckBox chkAutoMoveIncomingMailEnabled;
        private System.Windows.Forms.Button btnAutoMoveIncomingMailSource;
        private System.Windows.Forms.TextBox txtAutoMoveIncomingMailSource;
        private System.Windows.Forms.Button btnAutoMoveIncomingMailTarget;
        private System.Windows.Forms.Label lblAutoMoveIncomingMailDelay;
        private System.Windows.Forms.Label lblAutoMoveIncomingMailDelayValue;
        private System.Windows.Forms.TrackBar trkAutoMoveIncomingMailDelay;
        private System.Windows.Forms.CheckBox chkDebug;
    }
}
