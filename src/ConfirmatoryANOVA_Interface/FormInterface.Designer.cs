namespace ConfirmatoryANOVA_Interface
{
    partial class FormInterface
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInterface));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxDelta = new System.Windows.Forms.TextBox();
            this.panelSpecForBMS = new System.Windows.Forms.Panel();
            this.checkBoxDoneSpecPV = new System.Windows.Forms.CheckBox();
            this.FouteInvoerlabelDeltaEnPV = new System.Windows.Forms.Label();
            this.TextBoxPV = new System.Windows.Forms.TextBox();
            this.checkBoxDoneSpecDelta = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelSpecModels = new System.Windows.Forms.Panel();
            this.checkBoxAddHyp = new System.Windows.Forms.CheckBox();
            this.checkBoxHA = new System.Windows.Forms.CheckBox();
            this.checkBoxH0 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.AddHypothesisButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TextBoxNrOfGroups = new System.Windows.Forms.TextBox();
            this.FouteInvoerlabelNOG = new System.Windows.Forms.Label();
            this.tabControlRestr = new System.Windows.Forms.TabControl();
            this.tabPageModel1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.RemoveRestButton = new System.Windows.Forms.Button();
            this.RemoveHypothesisButton = new System.Windows.Forms.Button();
            this.AddRestrictButton = new System.Windows.Forms.Button();
            this.FouteInvoerlabelNOO = new System.Windows.Forms.Label();
            this.FouteInvoerlabelMod = new System.Windows.Forms.Label();
            this.ClearAllButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Run = new System.Windows.Forms.Button();
            this.ModelGroupBox = new System.Windows.Forms.GroupBox();
            this.flowPanelNOO = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxFbar = new System.Windows.Forms.CheckBox();
            this.checkBoxORIC = new System.Windows.Forms.CheckBox();
            this.checkBoxConfBMS = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Databutton = new System.Windows.Forms.Button();
            this.RunTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBoxProgressReport = new System.Windows.Forms.GroupBox();
            this.checkBoxDoneData = new System.Windows.Forms.CheckBox();
            this.checkBoxDoneNOG = new System.Windows.Forms.CheckBox();
            this.checkBoxDoneNOO = new System.Windows.Forms.CheckBox();
            this.checkBoxDoneModels = new System.Windows.Forms.CheckBox();
            this.panelHypotheses = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.RestrictionGroupBox = new System.Windows.Forms.GroupBox();
            this.textBoxNameOutput = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBoxStartPerformance = new System.Windows.Forms.GroupBox();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.groupBoxAbout = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.linkLabelTutorial = new System.Windows.Forms.LinkLabel();
            this.groupBoxReset = new System.Windows.Forms.GroupBox();
            this.groupBoxTutorial = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.InfoButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panelSpecForBMS.SuspendLayout();
            this.panelSpecModels.SuspendLayout();
            this.tabControlRestr.SuspendLayout();
            this.ModelGroupBox.SuspendLayout();
            this.groupBoxProgressReport.SuspendLayout();
            this.panelHypotheses.SuspendLayout();
            this.RestrictionGroupBox.SuspendLayout();
            this.groupBoxStartPerformance.SuspendLayout();
            this.groupBoxAbout.SuspendLayout();
            this.groupBoxReset.SuspendLayout();
            this.groupBoxTutorial.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Number of groups (k > 1)";
            this.toolTip1.SetToolTip(this.label1, "Must be an integer and greater than 0");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Number of observations in the groups";
            this.toolTip1.SetToolTip(this.label2, "Must all be an integer and greater than 0");
            // 
            // TextBoxDelta
            // 
            this.TextBoxDelta.Location = new System.Drawing.Point(7, 50);
            this.TextBoxDelta.Name = "TextBoxDelta";
            this.TextBoxDelta.Size = new System.Drawing.Size(46, 20);
            this.TextBoxDelta.TabIndex = 3;
            this.TextBoxDelta.Text = "0";
            this.TextBoxDelta.TextChanged += new System.EventHandler(this.TextBoxDelta_TextChanged);
            // 
            // panelSpecForBMS
            // 
            this.panelSpecForBMS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelSpecForBMS.Controls.Add(this.checkBoxDoneSpecPV);
            this.panelSpecForBMS.Controls.Add(this.FouteInvoerlabelDeltaEnPV);
            this.panelSpecForBMS.Controls.Add(this.TextBoxPV);
            this.panelSpecForBMS.Controls.Add(this.checkBoxDoneSpecDelta);
            this.panelSpecForBMS.Controls.Add(this.label11);
            this.panelSpecForBMS.Controls.Add(this.label10);
            this.panelSpecForBMS.Controls.Add(this.label9);
            this.panelSpecForBMS.Controls.Add(this.TextBoxDelta);
            this.panelSpecForBMS.Location = new System.Drawing.Point(25, 373);
            this.panelSpecForBMS.Name = "panelSpecForBMS";
            this.panelSpecForBMS.Size = new System.Drawing.Size(221, 80);
            this.panelSpecForBMS.TabIndex = 7;
            this.panelSpecForBMS.Visible = false;
            // 
            // checkBoxDoneSpecPV
            // 
            this.checkBoxDoneSpecPV.AutoSize = true;
            this.checkBoxDoneSpecPV.Checked = true;
            this.checkBoxDoneSpecPV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDoneSpecPV.Enabled = false;
            this.checkBoxDoneSpecPV.Location = new System.Drawing.Point(156, 53);
            this.checkBoxDoneSpecPV.Name = "checkBoxDoneSpecPV";
            this.checkBoxDoneSpecPV.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDoneSpecPV.TabIndex = 48;
            this.checkBoxDoneSpecPV.UseVisualStyleBackColor = true;
            // 
            // FouteInvoerlabelDeltaEnPV
            // 
            this.FouteInvoerlabelDeltaEnPV.AutoSize = true;
            this.FouteInvoerlabelDeltaEnPV.BackColor = System.Drawing.SystemColors.Control;
            this.FouteInvoerlabelDeltaEnPV.ForeColor = System.Drawing.Color.Red;
            this.FouteInvoerlabelDeltaEnPV.Location = new System.Drawing.Point(4, 21);
            this.FouteInvoerlabelDeltaEnPV.Name = "FouteInvoerlabelDeltaEnPV";
            this.FouteInvoerlabelDeltaEnPV.Size = new System.Drawing.Size(38, 13);
            this.FouteInvoerlabelDeltaEnPV.TabIndex = 27;
            this.FouteInvoerlabelDeltaEnPV.Text = "Check";
            this.toolTip1.SetToolTip(this.FouteInvoerlabelDeltaEnPV, "See Welsarel and Obvovik (unpublished) for more details");
            this.FouteInvoerlabelDeltaEnPV.Visible = false;
            // 
            // TextBoxPV
            // 
            this.TextBoxPV.Location = new System.Drawing.Point(106, 50);
            this.TextBoxPV.Name = "TextBoxPV";
            this.TextBoxPV.Size = new System.Drawing.Size(46, 20);
            this.TextBoxPV.TabIndex = 4;
            this.TextBoxPV.Text = "2";
            this.TextBoxPV.TextChanged += new System.EventHandler(this.textBoxPV_TextChanged);
            // 
            // checkBoxDoneSpecDelta
            // 
            this.checkBoxDoneSpecDelta.AutoSize = true;
            this.checkBoxDoneSpecDelta.Checked = true;
            this.checkBoxDoneSpecDelta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDoneSpecDelta.Enabled = false;
            this.checkBoxDoneSpecDelta.Location = new System.Drawing.Point(59, 53);
            this.checkBoxDoneSpecDelta.Name = "checkBoxDoneSpecDelta";
            this.checkBoxDoneSpecDelta.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDoneSpecDelta.TabIndex = 47;
            this.checkBoxDoneSpecDelta.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(103, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "PV (>0)";
            this.toolTip1.SetToolTip(this.label11, "Must be greater than 0. Default choice is 2 (see tutorial)");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Delta (>= 0)";
            this.toolTip1.SetToolTip(this.label10, "Default choice is 0; a value greater than zero should be used for about-equalities (see tutorial)");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(148, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Specification needed for BMS";
            this.toolTip1.SetToolTip(this.label9, "See tutorial and Welsarel and Obvovik (unpublished) for more details");
            // 
            // panelSpecModels
            // 
            this.panelSpecModels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelSpecModels.Controls.Add(this.checkBoxAddHyp);
            this.panelSpecModels.Controls.Add(this.checkBoxHA);
            this.panelSpecModels.Controls.Add(this.checkBoxH0);
            this.panelSpecModels.Controls.Add(this.label12);
            this.panelSpecModels.Location = new System.Drawing.Point(25, 469);
            this.panelSpecModels.Name = "panelSpecModels";
            this.panelSpecModels.Size = new System.Drawing.Size(220, 99);
            this.panelSpecModels.TabIndex = 9;
            // 
            // checkBoxAddHyp
            // 
            this.checkBoxAddHyp.AutoSize = true;
            this.checkBoxAddHyp.Checked = true;
            this.checkBoxAddHyp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAddHyp.Location = new System.Drawing.Point(7, 80);
            this.checkBoxAddHyp.Name = "checkBoxAddHyp";
            this.checkBoxAddHyp.Size = new System.Drawing.Size(193, 17);
            this.checkBoxAddHyp.TabIndex = 10;
            this.checkBoxAddHyp.Text = "Add (order-resricted) hypothesis/-es";
            this.toolTip1.SetToolTip(this.checkBoxAddHyp, "If you have a theory or expectation, evaluate this (in the form of an order-restricted hypothesis).");
            this.checkBoxAddHyp.UseVisualStyleBackColor = true;
            this.checkBoxAddHyp.CheckedChanged += new System.EventHandler(this.checkBoxAddHyp_CheckedChanged);
            // 
            // checkBoxHA
            // 
            this.checkBoxHA.AutoSize = true;
            this.checkBoxHA.Checked = true;
            this.checkBoxHA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHA.Location = new System.Drawing.Point(7, 52);
            this.checkBoxHA.Name = "checkBoxHA";
            this.checkBoxHA.Size = new System.Drawing.Size(107, 17);
            this.checkBoxHA.TabIndex = 6;
            this.checkBoxHA.Text = "Ha: mu1, ..., muk";
            this.toolTip1.SetToolTip(this.checkBoxHA, "Include HA as safeguard (see Welsarel and Obvovik (unpublished))");
            this.checkBoxHA.UseVisualStyleBackColor = true;
            // 
            // checkBoxH0
            // 
            this.checkBoxH0.AutoSize = true;
            this.checkBoxH0.Location = new System.Drawing.Point(7, 24);
            this.checkBoxH0.Name = "checkBoxH0";
            this.checkBoxH0.Size = new System.Drawing.Size(119, 17);
            this.checkBoxH0.TabIndex = 5;
            this.checkBoxH0.Text = "H0: mu1 = ... = muk";
            this.toolTip1.SetToolTip(this.checkBoxH0, "H0 should only be tested when there is real interest in H0!");
            this.checkBoxH0.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(196, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Specify models for confirmatory methods";
            // 
            // AddHypothesisButton
            // 
            this.AddHypothesisButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddHypothesisButton.Location = new System.Drawing.Point(7, 15);
            this.AddHypothesisButton.Name = "AddHypothesisButton";
            this.AddHypothesisButton.Size = new System.Drawing.Size(75, 75);
            this.AddHypothesisButton.TabIndex = 9;
            this.AddHypothesisButton.Text = "Add";
            this.toolTip1.SetToolTip(this.AddHypothesisButton, "Press this button if you want to add an order-restricted model.");
            this.AddHypothesisButton.UseVisualStyleBackColor = true;
            this.AddHypothesisButton.Click += new System.EventHandler(this.AddHypothesisButton_Click);
            // 
            // TextBoxNrOfGroups
            // 
            this.TextBoxNrOfGroups.Enabled = false;
            this.TextBoxNrOfGroups.Location = new System.Drawing.Point(26, 98);
            this.TextBoxNrOfGroups.Name = "TextBoxNrOfGroups";
            this.TextBoxNrOfGroups.Size = new System.Drawing.Size(44, 20);
            this.TextBoxNrOfGroups.TabIndex = 11;
            this.toolTip1.SetToolTip(this.TextBoxNrOfGroups, "The number of Groups");
            // 
            // FouteInvoerlabelNOG
            // 
            this.FouteInvoerlabelNOG.AutoSize = true;
            this.FouteInvoerlabelNOG.BackColor = System.Drawing.SystemColors.Control;
            this.FouteInvoerlabelNOG.ForeColor = System.Drawing.Color.Red;
            this.FouteInvoerlabelNOG.Location = new System.Drawing.Point(23, 118);
            this.FouteInvoerlabelNOG.Name = "FouteInvoerlabelNOG";
            this.FouteInvoerlabelNOG.Size = new System.Drawing.Size(38, 13);
            this.FouteInvoerlabelNOG.TabIndex = 13;
            this.FouteInvoerlabelNOG.Text = "Check";
            this.toolTip1.SetToolTip(this.FouteInvoerlabelNOG, "See Welsarel and Obvovik (unpublished) for more details");
            this.FouteInvoerlabelNOG.Visible = false;
            // 
            // tabControlRestr
            // 
            this.tabControlRestr.Controls.Add(this.tabPageModel1);
            this.tabControlRestr.Controls.Add(this.tabPage2);
            this.tabControlRestr.Location = new System.Drawing.Point(4, 115);
            this.tabControlRestr.Name = "tabControlRestr";
            this.tabControlRestr.SelectedIndex = 0;
            this.tabControlRestr.Size = new System.Drawing.Size(454, 191);
            this.tabControlRestr.TabIndex = 24;
            this.toolTip1.SetToolTip(this.tabControlRestr, "Every model can consist of multiple restrictions / lines.");
            this.tabControlRestr.Click += new System.EventHandler(this.tabControlRestr_Click);
            this.tabControlRestr.SelectedIndexChanged += new System.EventHandler(this.tabControlRestr_SelectedIndexChanged);
            // 
            // tabPageModel1
            // 
            this.tabPageModel1.Location = new System.Drawing.Point(4, 22);
            this.tabPageModel1.Name = "tabPageModel1";
            this.tabPageModel1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageModel1.Size = new System.Drawing.Size(446, 165);
            this.tabPageModel1.TabIndex = 0;
            this.tabPageModel1.Text = "Model1";
            this.tabPageModel1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(446, 165);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Model2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // RemoveRestButton
            // 
            this.RemoveRestButton.Enabled = false;
            this.RemoveRestButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RemoveRestButton.Location = new System.Drawing.Point(97, 15);
            this.RemoveRestButton.Name = "RemoveRestButton";
            this.RemoveRestButton.Size = new System.Drawing.Size(75, 75);
            this.RemoveRestButton.TabIndex = 33;
            this.RemoveRestButton.Text = "Remove last one";
            this.toolTip1.SetToolTip(this.RemoveRestButton, "Remove the last restriction in the selected hypothesis");
            this.RemoveRestButton.UseVisualStyleBackColor = true;
            this.RemoveRestButton.Click += new System.EventHandler(this.RemoveRestButton_Click);
            // 
            // RemoveHypothesisButton
            // 
            this.RemoveHypothesisButton.Enabled = false;
            this.RemoveHypothesisButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RemoveHypothesisButton.Location = new System.Drawing.Point(97, 15);
            this.RemoveHypothesisButton.Name = "RemoveHypothesisButton";
            this.RemoveHypothesisButton.Size = new System.Drawing.Size(75, 75);
            this.RemoveHypothesisButton.TabIndex = 32;
            this.RemoveHypothesisButton.Text = "Remove";
            this.toolTip1.SetToolTip(this.RemoveHypothesisButton, "Remove the selected hypothesis");
            this.RemoveHypothesisButton.UseVisualStyleBackColor = true;
            this.RemoveHypothesisButton.Click += new System.EventHandler(this.RemoveHypothesisButton_Click);
            // 
            // AddRestrictButton
            // 
            this.AddRestrictButton.Enabled = false;
            this.AddRestrictButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddRestrictButton.Location = new System.Drawing.Point(7, 15);
            this.AddRestrictButton.Name = "AddRestrictButton";
            this.AddRestrictButton.Size = new System.Drawing.Size(75, 75);
            this.AddRestrictButton.TabIndex = 31;
            this.AddRestrictButton.Text = "Add";
            this.toolTip1.SetToolTip(this.AddRestrictButton, "Add a restriction to the selected hypothesis");
            this.AddRestrictButton.UseVisualStyleBackColor = true;
            this.AddRestrictButton.Click += new System.EventHandler(this.AddRestrictButton_Click);
            // 
            // FouteInvoerlabelNOO
            // 
            this.FouteInvoerlabelNOO.AutoSize = true;
            this.FouteInvoerlabelNOO.BackColor = System.Drawing.SystemColors.Control;
            this.FouteInvoerlabelNOO.ForeColor = System.Drawing.Color.Red;
            this.FouteInvoerlabelNOO.Location = new System.Drawing.Point(208, 131);
            this.FouteInvoerlabelNOO.Name = "FouteInvoerlabelNOO";
            this.FouteInvoerlabelNOO.Size = new System.Drawing.Size(38, 13);
            this.FouteInvoerlabelNOO.TabIndex = 26;
            this.FouteInvoerlabelNOO.Text = "Check";
            this.toolTip1.SetToolTip(this.FouteInvoerlabelNOO, "See Welsarel and Obvovik (unpublished) for more details");
            this.FouteInvoerlabelNOO.Visible = false;
            // 
            // FouteInvoerlabelMod
            // 
            this.FouteInvoerlabelMod.AutoSize = true;
            this.FouteInvoerlabelMod.BackColor = System.Drawing.SystemColors.Control;
            this.FouteInvoerlabelMod.ForeColor = System.Drawing.Color.Red;
            this.FouteInvoerlabelMod.Location = new System.Drawing.Point(260, 131);
            this.FouteInvoerlabelMod.Name = "FouteInvoerlabelMod";
            this.FouteInvoerlabelMod.Size = new System.Drawing.Size(38, 13);
            this.FouteInvoerlabelMod.TabIndex = 27;
            this.FouteInvoerlabelMod.Text = "Check";
            this.toolTip1.SetToolTip(this.FouteInvoerlabelMod, "See Welsarel and Obvovik (unpublished) for more details");
            this.FouteInvoerlabelMod.Visible = false;
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClearAllButton.Location = new System.Drawing.Point(7, 15);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.Size = new System.Drawing.Size(75, 75);
            this.ClearAllButton.TabIndex = 29;
            this.ClearAllButton.Text = "Clear All";
            this.toolTip1.SetToolTip(this.ClearAllButton, "Clear all input");
            this.ClearAllButton.UseVisualStyleBackColor = true;
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Fill in data";
            this.toolTip1.SetToolTip(this.label3, "Must be an integer and greater than 0");
            // 
            // Run
            // 
            this.Run.BackColor = System.Drawing.Color.Lavender;
            this.Run.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Run.Location = new System.Drawing.Point(6, 21);
            this.Run.Name = "Run";
            this.Run.Size = new System.Drawing.Size(75, 75);
            this.Run.TabIndex = 9;
            this.Run.Text = "Run";
            this.toolTip1.SetToolTip(this.Run, "Run the selected methods");
            this.Run.UseVisualStyleBackColor = false;
            this.Run.Click += new System.EventHandler(this.Run_Click);
            // 
            // ModelGroupBox
            // 
            this.ModelGroupBox.Controls.Add(this.AddHypothesisButton);
            this.ModelGroupBox.Controls.Add(this.RemoveHypothesisButton);
            this.ModelGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModelGroupBox.Location = new System.Drawing.Point(4, 322);
            this.ModelGroupBox.Name = "ModelGroupBox";
            this.ModelGroupBox.Size = new System.Drawing.Size(180, 95);
            this.ModelGroupBox.TabIndex = 33;
            this.ModelGroupBox.TabStop = false;
            this.ModelGroupBox.Text = "Edit Hypothesis 1";
            // 
            // flowPanelNOO
            // 
            this.flowPanelNOO.AutoScroll = true;
            this.flowPanelNOO.Enabled = false;
            this.flowPanelNOO.Location = new System.Drawing.Point(26, 147);
            this.flowPanelNOO.Name = "flowPanelNOO";
            this.flowPanelNOO.Size = new System.Drawing.Size(199, 79);
            this.flowPanelNOO.TabIndex = 12;
            // 
            // checkBoxFbar
            // 
            this.checkBoxFbar.AutoSize = true;
            this.checkBoxFbar.Enabled = false;
            this.checkBoxFbar.Location = new System.Drawing.Point(155, 286);
            this.checkBoxFbar.Name = "checkBoxFbar";
            this.checkBoxFbar.Size = new System.Drawing.Size(47, 17);
            this.checkBoxFbar.TabIndex = 16;
            this.checkBoxFbar.Text = "Fbar";
            this.checkBoxFbar.UseVisualStyleBackColor = true;
            this.checkBoxFbar.CheckedChanged += new System.EventHandler(this.checkBoxFbar_CheckedChanged);
            // 
            // checkBoxORIC
            // 
            this.checkBoxORIC.AutoSize = true;
            this.checkBoxORIC.Enabled = false;
            this.checkBoxORIC.Location = new System.Drawing.Point(155, 326);
            this.checkBoxORIC.Name = "checkBoxORIC";
            this.checkBoxORIC.Size = new System.Drawing.Size(52, 17);
            this.checkBoxORIC.TabIndex = 17;
            this.checkBoxORIC.Text = "ORIC";
            this.checkBoxORIC.UseVisualStyleBackColor = true;
            this.checkBoxORIC.CheckedChanged += new System.EventHandler(this.checkBoxORIC_CheckedChanged);
            // 
            // checkBoxConfBMS
            // 
            this.checkBoxConfBMS.AutoSize = true;
            this.checkBoxConfBMS.Enabled = false;
            this.checkBoxConfBMS.Location = new System.Drawing.Point(155, 346);
            this.checkBoxConfBMS.Name = "checkBoxConfBMS";
            this.checkBoxConfBMS.Size = new System.Drawing.Size(49, 17);
            this.checkBoxConfBMS.TabIndex = 18;
            this.checkBoxConfBMS.Text = "BMS";
            this.checkBoxConfBMS.UseVisualStyleBackColor = true;
            this.checkBoxConfBMS.CheckedChanged += new System.EventHandler(this.checkBoxConfBMS_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 286);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Hypothesis testing";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 306);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Model selection";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 346);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Bayesian model selection ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(23, 246);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(194, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Select the methods you want to perform";
            // 
            // Databutton
            // 
            this.Databutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Databutton.Location = new System.Drawing.Point(25, 36);
            this.Databutton.Name = "Databutton";
            this.Databutton.Size = new System.Drawing.Size(75, 30);
            this.Databutton.TabIndex = 36;
            this.Databutton.Text = "Data";
            this.Databutton.UseVisualStyleBackColor = true;
            this.Databutton.Click += new System.EventHandler(this.Databutton_Click);
            // 
            // RunTextBox
            // 
            this.RunTextBox.Location = new System.Drawing.Point(7, 15);
            this.RunTextBox.Name = "RunTextBox";
            this.RunTextBox.Size = new System.Drawing.Size(443, 85);
            this.RunTextBox.TabIndex = 39;
            this.RunTextBox.Text = "";
            this.RunTextBox.Visible = false;
            // 
            // groupBoxProgressReport
            // 
            this.groupBoxProgressReport.Controls.Add(this.RunTextBox);
            this.groupBoxProgressReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxProgressReport.Location = new System.Drawing.Point(263, 588);
            this.groupBoxProgressReport.Name = "groupBoxProgressReport";
            this.groupBoxProgressReport.Size = new System.Drawing.Size(459, 106);
            this.groupBoxProgressReport.TabIndex = 42;
            this.groupBoxProgressReport.TabStop = false;
            this.groupBoxProgressReport.Text = "Progress Report";
            // 
            // checkBoxDoneData
            // 
            this.checkBoxDoneData.AutoSize = true;
            this.checkBoxDoneData.Enabled = false;
            this.checkBoxDoneData.Location = new System.Drawing.Point(7, 19);
            this.checkBoxDoneData.Name = "checkBoxDoneData";
            this.checkBoxDoneData.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDoneData.TabIndex = 43;
            this.checkBoxDoneData.UseVisualStyleBackColor = true;
            // 
            // checkBoxDoneNOG
            // 
            this.checkBoxDoneNOG.AutoSize = true;
            this.checkBoxDoneNOG.Enabled = false;
            this.checkBoxDoneNOG.Location = new System.Drawing.Point(7, 82);
            this.checkBoxDoneNOG.Name = "checkBoxDoneNOG";
            this.checkBoxDoneNOG.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDoneNOG.TabIndex = 44;
            this.checkBoxDoneNOG.UseVisualStyleBackColor = true;
            // 
            // checkBoxDoneNOO
            // 
            this.checkBoxDoneNOO.AutoSize = true;
            this.checkBoxDoneNOO.Enabled = false;
            this.checkBoxDoneNOO.Location = new System.Drawing.Point(7, 131);
            this.checkBoxDoneNOO.Name = "checkBoxDoneNOO";
            this.checkBoxDoneNOO.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDoneNOO.TabIndex = 45;
            this.checkBoxDoneNOO.UseVisualStyleBackColor = true;
            // 
            // checkBoxDoneModels
            // 
            this.checkBoxDoneModels.AutoSize = true;
            this.checkBoxDoneModels.Checked = true;
            this.checkBoxDoneModels.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDoneModels.Enabled = false;
            this.checkBoxDoneModels.Location = new System.Drawing.Point(439, 95);
            this.checkBoxDoneModels.Name = "checkBoxDoneModels";
            this.checkBoxDoneModels.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDoneModels.TabIndex = 49;
            this.checkBoxDoneModels.UseVisualStyleBackColor = true;
            // 
            // panelHypotheses
            // 
            this.panelHypotheses.Controls.Add(this.label19);
            this.panelHypotheses.Controls.Add(this.RestrictionGroupBox);
            this.panelHypotheses.Controls.Add(this.checkBoxDoneModels);
            this.panelHypotheses.Controls.Add(this.tabControlRestr);
            this.panelHypotheses.Controls.Add(this.ModelGroupBox);
            this.panelHypotheses.Location = new System.Drawing.Point(259, 147);
            this.panelHypotheses.Name = "panelHypotheses";
            this.panelHypotheses.Size = new System.Drawing.Size(463, 421);
            this.panelHypotheses.TabIndex = 50;
            this.panelHypotheses.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(2, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(431, 91);
            this.label19.TabIndex = 51;
            this.label19.Text = resources.GetString("label19.Text");
            // 
            // RestrictionGroupBox
            // 
            this.RestrictionGroupBox.Controls.Add(this.RemoveRestButton);
            this.RestrictionGroupBox.Controls.Add(this.AddRestrictButton);
            this.RestrictionGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RestrictionGroupBox.Location = new System.Drawing.Point(274, 323);
            this.RestrictionGroupBox.Name = "RestrictionGroupBox";
            this.RestrictionGroupBox.Size = new System.Drawing.Size(180, 95);
            this.RestrictionGroupBox.TabIndex = 50;
            this.RestrictionGroupBox.TabStop = false;
            this.RestrictionGroupBox.Text = "Edit restriction(s) in H1";
            // 
            // textBoxNameOutput
            // 
            this.textBoxNameOutput.Location = new System.Drawing.Point(98, 74);
            this.textBoxNameOutput.Name = "textBoxNameOutput";
            this.textBoxNameOutput.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxNameOutput.Size = new System.Drawing.Size(75, 22);
            this.textBoxNameOutput.TabIndex = 40;
            this.textBoxNameOutput.Text = "Output";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(96, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(121, 16);
            this.label14.TabIndex = 41;
            this.label14.Text = "Name of output file:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(173, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 16);
            this.label15.TabIndex = 42;
            this.label15.Text = ".txt";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(281, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 16);
            this.label16.TabIndex = 43;
            // 
            // groupBoxStartPerformance
            // 
            this.groupBoxStartPerformance.Controls.Add(this.buttonSettings);
            this.groupBoxStartPerformance.Controls.Add(this.label16);
            this.groupBoxStartPerformance.Controls.Add(this.label15);
            this.groupBoxStartPerformance.Controls.Add(this.label14);
            this.groupBoxStartPerformance.Controls.Add(this.Run);
            this.groupBoxStartPerformance.Controls.Add(this.textBoxNameOutput);
            this.groupBoxStartPerformance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStartPerformance.Location = new System.Drawing.Point(26, 588);
            this.groupBoxStartPerformance.Name = "groupBoxStartPerformance";
            this.groupBoxStartPerformance.Size = new System.Drawing.Size(220, 106);
            this.groupBoxStartPerformance.TabIndex = 37;
            this.groupBoxStartPerformance.TabStop = false;
            this.groupBoxStartPerformance.Text = "Start Performances";
            // 
            // buttonSettings
            // 
            this.buttonSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSettings.Location = new System.Drawing.Point(95, 25);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(119, 30);
            this.buttonSettings.TabIndex = 55;
            this.buttonSettings.Text = "Settings";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // groupBoxAbout
            // 
            this.groupBoxAbout.Controls.Add(this.label17);
            this.groupBoxAbout.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxAbout.Location = new System.Drawing.Point(522, 20);
            this.groupBoxAbout.Name = "groupBoxAbout";
            this.groupBoxAbout.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBoxAbout.Size = new System.Drawing.Size(200, 99);
            this.groupBoxAbout.TabIndex = 51;
            this.groupBoxAbout.TabStop = false;
            this.groupBoxAbout.Text = "About";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(72, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(121, 72);
            this.label17.TabIndex = 0;
            this.label17.TabStop = true;
            this.label17.Text = "Confirmatory ANOVA\r\nVersion 0.1 Beta\r\nAll Rights Reserved\r\n\r\nCreated By: R. Welsarel\r\nContact: r.welsarel@university.example";
            // 
            // linkLabelTutorial
            // 
            this.linkLabelTutorial.AutoSize = true;
            this.linkLabelTutorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelTutorial.Location = new System.Drawing.Point(17, 26);
            this.linkLabelTutorial.Name = "linkLabelTutorial";
            this.linkLabelTutorial.Size = new System.Drawing.Size(61, 20);
            this.linkLabelTutorial.TabIndex = 52;
            this.linkLabelTutorial.TabStop = true;
            this.linkLabelTutorial.Text = "Tutorial";
            this.linkLabelTutorial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTutorial_LinkClicked);
            // 
            // groupBoxReset
            // 
            this.groupBoxReset.Controls.Add(this.ClearAllButton);
            this.groupBoxReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxReset.Location = new System.Drawing.Point(267, 20);
            this.groupBoxReset.Name = "groupBoxReset";
            this.groupBoxReset.Size = new System.Drawing.Size(90, 99);
            this.groupBoxReset.TabIndex = 52;
            this.groupBoxReset.TabStop = false;
            this.groupBoxReset.Text = "Reset";
            // 
            // groupBoxTutorial
            // 
            this.groupBoxTutorial.Controls.Add(this.label18);
            this.groupBoxTutorial.Controls.Add(this.linkLabelTutorial);
            this.groupBoxTutorial.Location = new System.Drawing.Point(396, 20);
            this.groupBoxTutorial.Name = "groupBoxTutorial";
            this.groupBoxTutorial.Size = new System.Drawing.Size(90, 99);
            this.groupBoxTutorial.TabIndex = 53;
            this.groupBoxTutorial.TabStop = false;
            this.groupBoxTutorial.Text = "Tutorial";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(2, 62);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 26);
            this.label18.TabIndex = 53;
            this.label18.Text = "Note that a pdf\r\nviewer is needed";
            // 
            // InfoButton
            // 
            this.InfoButton.Location = new System.Drawing.Point(638, 36);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new System.Drawing.Size(75, 75);
            this.InfoButton.TabIndex = 30;
            this.InfoButton.Text = "About";
            this.InfoButton.UseVisualStyleBackColor = true;
            this.InfoButton.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 326);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 54;
            this.label7.Text = "using information criteria";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(152, 266);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Confirmation";
            // 
            // FormInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 718);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBoxTutorial);
            this.Controls.Add(this.FouteInvoerlabelMod);
            this.Controls.Add(this.groupBoxReset);
            this.Controls.Add(this.groupBoxAbout);
            this.Controls.Add(this.panelHypotheses);
            this.Controls.Add(this.checkBoxDoneNOO);
            this.Controls.Add(this.checkBoxDoneNOG);
            this.Controls.Add(this.checkBoxDoneData);
            this.Controls.Add(this.groupBoxProgressReport);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Databutton);
            this.Controls.Add(this.InfoButton);
            this.Controls.Add(this.groupBoxStartPerformance);
            this.Controls.Add(this.FouteInvoerlabelNOO);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panelSpecForBMS);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBoxConfBMS);
            this.Controls.Add(this.checkBoxORIC);
            this.Controls.Add(this.checkBoxFbar);
            this.Controls.Add(this.FouteInvoerlabelNOG);
            this.Controls.Add(this.flowPanelNOO);
            this.Controls.Add(this.TextBoxNrOfGroups);
            this.Controls.Add(this.panelSpecModels);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirmatory ANOVA";
            this.Load += new System.EventHandler(this.FormInterface_Load);
            this.panelSpecForBMS.ResumeLayout(false);
            this.panelSpecForBMS.PerformLayout();
            this.panelSpecModels.ResumeLayout(false);
            this.panelSpecModels.PerformLayout();
            this.tabControlRestr.ResumeLayout(false);
            this.ModelGroupBox.ResumeLayout(false);
            this.groupBoxProgressReport.ResumeLayout(false);
            this.panelHypotheses.ResumeLayout(false);
            this.panelHypotheses.PerformLayout();
            this.RestrictionGroupBox.ResumeLayout(false);
            this.groupBoxStartPerformance.ResumeLayout(false);
            this.groupBoxStartPerformance.PerformLayout();
            this.groupBoxAbout.ResumeLayout(false);
            this.groupBoxAbout.PerformLayout();
            this.groupBoxReset.ResumeLayout(false);
            this.groupBoxTutorial.ResumeLayout(false);
            this.groupBoxTutorial.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextBoxDelta;
        private System.Windows.Forms.Panel panelSpecForBMS;
        private System.Windows.Forms.Panel panelSpecModels;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox TextBoxNrOfGroups;
        private System.Windows.Forms.FlowLayoutPanel flowPanelNOO;
        private System.Windows.Forms.Label FouteInvoerlabelNOG;
        private System.Windows.Forms.CheckBox checkBoxFbar;
        private System.Windows.Forms.CheckBox checkBoxORIC;
        private System.Windows.Forms.CheckBox checkBoxConfBMS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TextBoxPV;
        private System.Windows.Forms.Button AddHypothesisButton;
        private System.Windows.Forms.CheckBox checkBoxHA;
        private System.Windows.Forms.CheckBox checkBoxH0;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabControl tabControlRestr;
        private System.Windows.Forms.TabPage tabPageModel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label FouteInvoerlabelNOO;
        private System.Windows.Forms.Label FouteInvoerlabelDeltaEnPV;
        private System.Windows.Forms.Label FouteInvoerlabelMod;
        private System.Windows.Forms.Button AddRestrictButton;
        private System.Windows.Forms.Button RemoveHypothesisButton;
        private System.Windows.Forms.GroupBox ModelGroupBox;
        private System.Windows.Forms.Button RemoveRestButton;
        private System.Windows.Forms.Button ClearAllButton;
        private System.Windows.Forms.Button Databutton;
        private System.Windows.Forms.RichTextBox RunTextBox;
        private System.Windows.Forms.CheckBox checkBoxAddHyp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBoxProgressReport;
        private System.Windows.Forms.CheckBox checkBoxDoneData;
        private System.Windows.Forms.CheckBox checkBoxDoneNOG;
        private System.Windows.Forms.CheckBox checkBoxDoneNOO;
        private System.Windows.Forms.CheckBox checkBoxDoneSpecDelta;
        private System.Windows.Forms.CheckBox checkBoxDoneModels;
        private System.Windows.Forms.Panel panelHypotheses;
        private System.Windows.Forms.CheckBox checkBoxDoneSpecPV;
        private System.Windows.Forms.TextBox textBoxNameOutput;
        private System.Windows.Forms.Button Run;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBoxStartPerformance;
        private System.Windows.Forms.GroupBox groupBoxAbout;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.LinkLabel linkLabelTutorial;
        private System.Windows.Forms.GroupBox groupBoxReset;
        private System.Windows.Forms.GroupBox RestrictionGroupBox;
        private System.Windows.Forms.GroupBox groupBoxTutorial;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button InfoButton;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonSettings;
    }
}
