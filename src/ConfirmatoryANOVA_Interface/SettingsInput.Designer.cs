namespace ConfirmatoryANOVA_Interface
{
    partial class SettingsInput
    {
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
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.linkLabelTutorial = new System.Windows.Forms.LinkLabel();
            this.labelNote = new System.Windows.Forms.Label();
            this.Okbutton = new System.Windows.Forms.Button();
            this.labelSeedValue = new System.Windows.Forms.Label();
            this.labelNrIter = new System.Windows.Forms.Label();
            this.labelORIC = new System.Windows.Forms.Label();
            this.labelFbar = new System.Windows.Forms.Label();
            this.textBoxSeed = new System.Windows.Forms.TextBox();
            this.textBoxORIC = new System.Windows.Forms.TextBox();
            this.textBoxFbar = new System.Windows.Forms.TextBox();
            this.textBoxBMS = new System.Windows.Forms.TextBox();
            this.buttonDefaultSeed = new System.Windows.Forms.Button();
            this.labelBMS = new System.Windows.Forms.Label();
            this.buttonDefaultORIC = new System.Windows.Forms.Button();
            this.buttonDefaultFbar = new System.Windows.Forms.Button();
            this.buttonDefaultBMS = new System.Windows.Forms.Button();
            this.labelRemark = new System.Windows.Forms.Label();
            this.FouteInvoerlabelORIC = new System.Windows.Forms.Label();
            this.FouteInvoerlabelFbar = new System.Windows.Forms.Label();
            this.FouteInvoerlabelBMS = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fill in the settings.";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "txt";
            this.openFileDialog.FileName = "Data.txt";
            this.openFileDialog.Filter = "Text files|*.txt";
            // 
            // linkLabelTutorial
            // 
            this.linkLabelTutorial.AutoSize = true;
            this.linkLabelTutorial.Location = new System.Drawing.Point(190, 25);
            this.linkLabelTutorial.Name = "linkLabelTutorial";
            this.linkLabelTutorial.Size = new System.Drawing.Size(42, 13);
            this.linkLabelTutorial.TabIndex = 53;
            this.linkLabelTutorial.TabStop = true;
            this.linkLabelTutorial.Text = "Tutorial";
            this.linkLabelTutorial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTutorial_LinkClicked);
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(242, 25);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(164, 13);
            this.labelNote.TabIndex = 61;
            this.labelNote.Text = "Note that a pdf viewer is needed.";
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(331, 310);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(75, 35);
            this.Okbutton.TabIndex = 4;
            this.Okbutton.Text = "Ok";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // labelSeedValue
            // 
            this.labelSeedValue.AutoSize = true;
            this.labelSeedValue.Location = new System.Drawing.Point(20, 90);
            this.labelSeedValue.Name = "labelSeedValue";
            this.labelSeedValue.Size = new System.Drawing.Size(61, 13);
            this.labelSeedValue.TabIndex = 62;
            this.labelSeedValue.Text = "Seed value";
            // 
            // labelNrIter
            // 
            this.labelNrIter.AutoSize = true;
            this.labelNrIter.Location = new System.Drawing.Point(20, 130);
            this.labelNrIter.Name = "labelNrIter";
            this.labelNrIter.Size = new System.Drawing.Size(116, 13);
            this.labelNrIter.TabIndex = 63;
            this.labelNrIter.Text = "Number of iterations for";
            // 
            // labelORIC
            // 
            this.labelORIC.AutoSize = true;
            this.labelORIC.Location = new System.Drawing.Point(20, 170);
            this.labelORIC.Name = "labelORIC";
            this.labelORIC.Size = new System.Drawing.Size(124, 13);
            this.labelORIC.TabIndex = 64;
            this.labelORIC.Text = "- the penalty of the ORIC";
            // 
            // labelFbar
            // 
            this.labelFbar.AutoSize = true;
            this.labelFbar.Location = new System.Drawing.Point(20, 210);
            this.labelFbar.Name = "labelFbar";
            this.labelFbar.Size = new System.Drawing.Size(140, 13);
            this.labelFbar.TabIndex = 65;
            this.labelFbar.Text = "- the p-value of the Fbar test";
            // 
            // textBoxSeed
            // 
            this.textBoxSeed.Location = new System.Drawing.Point(175, 90);
            this.textBoxSeed.Name = "textBoxSeed";
            this.textBoxSeed.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxSeed.Size = new System.Drawing.Size(126, 20);
            this.textBoxSeed.TabIndex = 66;
            // 
            // textBoxORIC
            // 
            this.textBoxORIC.Location = new System.Drawing.Point(175, 170);
            this.textBoxORIC.Name = "textBoxORIC";
            this.textBoxORIC.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxORIC.Size = new System.Drawing.Size(126, 20);
            this.textBoxORIC.TabIndex = 67;
            this.textBoxORIC.TextChanged += new System.EventHandler(this.textBoxORIC_TextChanged);
            // 
            // textBoxFbar
            // 
            this.textBoxFbar.Location = new System.Drawing.Point(175, 210);
            this.textBoxFbar.Name = "textBoxFbar";
            this.textBoxFbar.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxFbar.Size = new System.Drawing.Size(126, 20);
            this.textBoxFbar.TabIndex = 68;
            this.textBoxFbar.TextChanged += new System.EventHandler(this.textBoxFbar_TextChanged);
            // 
            // textBoxBMS
            // 
            this.textBoxBMS.Location = new System.Drawing.Point(175, 250);
            this.textBoxBMS.Name = "textBoxBMS";
            this.textBoxBMS.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxBMS.Size = new System.Drawing.Size(126, 20);
            this.textBoxBMS.TabIndex = 69;
            this.textBoxBMS.TextChanged += new System.EventHandler(this.textBoxBMS_TextChanged);
            // 
            // buttonDefaultSeed
            // 
            this.buttonDefaultSeed.Location = new System.Drawing.Point(331, 90);
            this.buttonDefaultSeed.Name = "buttonDefaultSeed";
            this.buttonDefaultSeed.Size = new System.Drawing.Size(75, 23);
            this.buttonDefaultSeed.TabIndex = 70;
            this.buttonDefaultSeed.Text = "Default value";
            this.buttonDefaultSeed.UseVisualStyleBackColor = true;
            this.buttonDefaultSeed.Click += new System.EventHandler(this.buttonDefaultSeed_Click);
            // 
            // labelBMS
            // 
            this.labelBMS.AutoSize = true;
            this.labelBMS.Location = new System.Drawing.Point(20, 250);
            this.labelBMS.Name = "labelBMS";
            this.labelBMS.Size = new System.Drawing.Size(116, 13);
            this.labelBMS.TabIndex = 74;
            this.labelBMS.Text = "- Gibbs sampler in BMS";
            // 
            // buttonDefaultORIC
            // 
            this.buttonDefaultORIC.Location = new System.Drawing.Point(331, 170);
            this.buttonDefaultORIC.Name = "buttonDefaultORIC";
            this.buttonDefaultORIC.Size = new System.Drawing.Size(75, 23);
            this.buttonDefaultORIC.TabIndex = 75;
            this.buttonDefaultORIC.Text = "Default value";
            this.buttonDefaultORIC.UseVisualStyleBackColor = true;
            this.buttonDefaultORIC.Click += new System.EventHandler(this.buttonDefaultORIC_Click);
            // 
            // buttonDefaultFbar
            // 
            this.buttonDefaultFbar.Location = new System.Drawing.Point(331, 210);
            this.buttonDefaultFbar.Name = "buttonDefaultFbar";
            this.buttonDefaultFbar.Size = new System.Drawing.Size(75, 23);
            this.buttonDefaultFbar.TabIndex = 76;
            this.buttonDefaultFbar.Text = "Default value";
            this.buttonDefaultFbar.UseVisualStyleBackColor = true;
            this.buttonDefaultFbar.Click += new System.EventHandler(this.buttonDefaultFbar_Click);
            // 
            // buttonDefaultBMS
            // 
            this.buttonDefaultBMS.Location = new System.Drawing.Point(331, 250);
            this.buttonDefaultBMS.Name = "buttonDefaultBMS";
            this.buttonDefaultBMS.Size = new System.Drawing.Size(75, 23);
            this.buttonDefaultBMS.TabIndex = 77;
            this.buttonDefaultBMS.Text = "Default value";
            this.buttonDefaultBMS.UseVisualStyleBackColor = true;
            this.buttonDefaultBMS.Click += new System.EventHandler(this.buttonDefaultBMS_Click);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(20, 48);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(291, 13);
            this.labelRemark.TabIndex = 78;
            this.labelRemark.Text = "In case no value is inserted, the default vaue(s) will be used.";
            // 
            // FouteInvoerlabelORIC
            // 
            this.FouteInvoerlabelORIC.AutoSize = true;
            this.FouteInvoerlabelORIC.BackColor = System.Drawing.SystemColors.Control;
            this.FouteInvoerlabelORIC.ForeColor = System.Drawing.Color.Red;
            this.FouteInvoerlabelORIC.Location = new System.Drawing.Point(20, 157);
            this.FouteInvoerlabelORIC.Name = "FouteInvoerlabelORIC";
            this.FouteInvoerlabelORIC.Size = new System.Drawing.Size(38, 13);
            this.FouteInvoerlabelORIC.TabIndex = 79;
            this.FouteInvoerlabelORIC.Text = "Check";
            this.FouteInvoerlabelORIC.Visible = false;
            // 
            // FouteInvoerlabelFbar
            // 
            this.FouteInvoerlabelFbar.AutoSize = true;
            this.FouteInvoerlabelFbar.BackColor = System.Drawing.SystemColors.Control;
            this.FouteInvoerlabelFbar.ForeColor = System.Drawing.Color.Red;
            this.FouteInvoerlabelFbar.Location = new System.Drawing.Point(20, 197);
            this.FouteInvoerlabelFbar.Name = "FouteInvoerlabelFbar";
            this.FouteInvoerlabelFbar.Size = new System.Drawing.Size(38, 13);
            this.FouteInvoerlabelFbar.TabIndex = 80;
            this.FouteInvoerlabelFbar.Text = "Check";
            this.FouteInvoerlabelFbar.Visible = false;
            // 
            // FouteInvoerlabelBMS
            // 
            this.FouteInvoerlabelBMS.AutoSize = true;
            this.FouteInvoerlabelBMS.BackColor = System.Drawing.SystemColors.Control;
            this.FouteInvoerlabelBMS.ForeColor = System.Drawing.Color.Red;
            this.FouteInvoerlabelBMS.Location = new System.Drawing.Point(20, 237);
            this.FouteInvoerlabelBMS.Name = "FouteInvoerlabelBMS";
            this.FouteInvoerlabelBMS.Size = new System.Drawing.Size(38, 13);
            this.FouteInvoerlabelBMS.TabIndex = 81;
            this.FouteInvoerlabelBMS.Text = "Check";
            this.FouteInvoerlabelBMS.Visible = false;
            // 
            // SettingsInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 383);
            this.ControlBox = false;
            this.Controls.Add(this.FouteInvoerlabelBMS);
            this.Controls.Add(this.FouteInvoerlabelFbar);
            this.Controls.Add(this.FouteInvoerlabelORIC);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.buttonDefaultBMS);
            this.Controls.Add(this.buttonDefaultFbar);
            this.Controls.Add(this.buttonDefaultORIC);
            this.Controls.Add(this.labelBMS);
            this.Controls.Add(this.buttonDefaultSeed);
            this.Controls.Add(this.textBoxBMS);
            this.Controls.Add(this.textBoxFbar);
            this.Controls.Add(this.textBoxORIC);
            this.Controls.Add(this.textBoxSeed);
            this.Controls.Add(this.labelFbar);
            this.Controls.Add(this.labelORIC);
            this.Controls.Add(this.labelNrIter);
            this.Controls.Add(this.labelSeedValue);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.linkLabelTutorial);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Okbutton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsInput";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.LinkLabel linkLabelTutorial;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.Button Okbutton;
        private System.Windows.Forms.Label labelSeedValue;
        private System.Windows.Forms.Label labelNrIter;
        private System.Windows.Forms.Label labelORIC;
        private System.Windows.Forms.Label labelFbar;
        private System.Windows.Forms.Button buttonDefaultSeed;
        private System.Windows.Forms.Label labelBMS;
        private System.Windows.Forms.Button buttonDefaultORIC;
        private System.Windows.Forms.Button buttonDefaultFbar;
        private System.Windows.Forms.Button buttonDefaultBMS;
        public System.Windows.Forms.TextBox textBoxSeed;
        public System.Windows.Forms.TextBox textBoxORIC;
        public System.Windows.Forms.TextBox textBoxFbar;
        public System.Windows.Forms.TextBox textBoxBMS;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.Label FouteInvoerlabelORIC;
        private System.Windows.Forms.Label FouteInvoerlabelFbar;
        private System.Windows.Forms.Label FouteInvoerlabelBMS;
    }
}
