/*
 * Shows a settings form with a seed box and three iteration-count boxes, each prefilled with a
 * default and resettable by its own button. Editing any of the three iteration boxes runs a check
 * that shows or hides a red warning label and rewrites one of three shared validity flags. The Ok
 * button's enabled state is recomputed from all three flags together. Pressing Ok fills any empty
 * box with its default, then closes with DialogResult.OK, leaving the values in the public text
 * boxes. A link tries to open a tutorial PDF from the current directory.
 */
using System;
using System.IO;


namespace ConfirmatoryANOVA_Interface
{
    public partial class SettingsInput : System.Windows.Forms.Form
    {
      
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Validity flags shared by the three TextChanged handlers. They start true, so Ok is
        /// enabled before any edit, and each handler rewrites only its own flag.
        /// </summary>
        bool lORICvalid = true;
        bool lFbarValid = true;
        bool lBMSvalid = true;
        public SettingsInput()
        {
            InitializeComponent();

            // Setting these texts raises TextChanged on the three iteration boxes, so each default
            // passes through validation once and every flag stays true.
            textBoxSeed.Text = "123";
            textBoxORIC.Text = "100000";
            textBoxFbar.Text = "100000";
            textBoxBMS.Text = "500000";
        }


        /// <summary>
        /// Blank boxes pass validation, so this is where they get a value, using the same defaults
        /// as the constructor. The button can only be clicked while all three iteration flags are
        /// true.
        /// </summary>
        private void Okbutton_Click(object sender, EventArgs e)
        {

            if (this.textBoxSeed.Text == string.Empty)
            {
                this.textBoxSeed.Text = "123";
            }

            if (this.textBoxORIC.Text == string.Empty)
            {
                this.textBoxORIC.Text = "100000";
            }

            if (this.textBoxFbar.Text == string.Empty)
            {
                this.textBoxFbar.Text = "100000";
            }

          
            if (this.textBoxBMS.Text == string.Empty)
            {
                this.textBoxBMS.Text = "500000";
            }
          

            this.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }



        private void linkLabelTutorial_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo PSI =
              new System.Diagnostics.ProcessStartInfo();
                // The path is built from the process's current directory, which need not be the
                // executable's folder. If the file is missing or cannot be started, the exception
                // is caught and a warning box is shown instead.
                PSI.FileName = Directory.GetCurrentDirectory() + @"\Tutorial_ConfirmatoryANOVA.pdf";
                System.Diagnostics.Process.Start(PSI);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Could not load the tutorial.", "Error",
                   System.Windows.Forms.MessageBoxButtons.OK,
                  System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }

        private void buttonDefaultSeed_Click(object sender, EventArgs e)
        {
            this.textBoxSeed.Text = "123";
        }

        /// <summary>
        /// Each default button only sets text. The resulting TextChanged hides the warning and
        /// re-enables Ok if the other two boxes are also valid.
        /// </summary>
        private void buttonDefaultORIC_Click(object sender, EventArgs e)
        {
            this.textBoxORIC.Text = "100000";
        }

        private void buttonDefaultFbar_Click(object sender, EventArgs e)
        {
            this.textBoxFbar.Text = "100000";
        }

        private void buttonDefaultBMS_Click(object sender, EventArgs e)
        {
            this.textBoxBMS.Text = "500000";
        }





        private void textBoxORIC_TextChanged(object sender, EventArgs e)
        {
            // int.TryParse also fails for values beyond int.MaxValue, so 3000000000 gets the "must
            // be a number" message. By contrast, -5 parses, gets the "greater than 0" message and
            // sets check to false.
            int GetGetal = 0;
            bool check = true;




            // An empty box shows no warning and keeps Ok on: Ok fills in the default.
            if (this.textBoxORIC.Text == string.Empty) { this.FouteInvoerlabelORIC.Visible = false; check = true; }
            else if (int.TryParse(this.textBoxORIC.Text, out GetGetal))
            {
                // Only whole numbers pass; a fraction such as 0.5 counts as not a number.
                if (GetGetal <= 0) { this.FouteInvoerlabelORIC.Text = "The number of iterations for ORIC must be greater than 0!"; this.FouteInvoerlabelORIC.Visible = true; check = false; }
                else { this.FouteInvoerlabelORIC.Visible = false; check = true; }

            }
            else { this.FouteInvoerlabelORIC.Text = "The number of iterations for ORIC must be a number!"; this.FouteInvoerlabelORIC.Visible = true; check = false; }

            // Ok is enabled only while none of the three boxes shows a warning.
            lORICvalid = check;
            if (!lORICvalid || !lFbarValid || !lBMSvalid)
            {
                Okbutton.Enabled = false;
            }
            else
            {
                Okbutton.Enabled = true;
            }
        }

        /// <summary>
        /// Same check as the ORIC handler, applied to the Fbar box, its warning label and
        /// lFbarValid.
        /// </summary>
        private void textBoxFbar_TextChanged(object sender, EventArgs e)
        {
            int GetGetal = 0;
            bool check = true;




            if (this.textBoxFbar.Text == string.Empty) { this.FouteInvoerlabelFbar.Visible = false; check = true; }
            else if (int.TryParse(this.textBoxFbar.Text, out GetGetal))
            {
                if (GetGetal <= 0) { this.FouteInvoerlabelFbar.Text = "The number of iterations for Fbar must be greater than 0!"; this.FouteInvoerlabelFbar.Visible = true; check = false; }
                else { this.FouteInvoerlabelFbar.Visible = false; check = true; }
            }
            else { this.FouteInvoerlabelFbar.Text = "The number of iterations for Fbar must be a number!"; this.FouteInvoerlabelFbar.Visible = true; check = false; }

            lFbarValid = check;
            if (!lORICvalid || !lFbarValid || !lBMSvalid)
            {
                Okbutton.Enabled = false;
            }
            else
            {
                Okbutton.Enabled = true;
            }
        }

        /// <summary>
        /// Same check again for the BMS box, its warning label and lBMSvalid. The seed box has no
        /// such handler.
        /// </summary>
        private void textBoxBMS_TextChanged(object sender, EventArgs e)
        {
            int GetGetal = 0;
            bool check = true;




            if (this.textBoxBMS.Text == string.Empty) { this.FouteInvoerlabelBMS.Visible = false; check = true; }
            else if (int.TryParse(this.textBoxBMS.Text, out GetGetal))
            {
                if (GetGetal <= 0) { this.FouteInvoerlabelBMS.Text = "The number of iterations for BMS must be greater than 0!"; this.FouteInvoerlabelBMS.Visible = true; check = false; }
                else { this.FouteInvoerlabelBMS.Visible = false; check = true; }
            }
            else { this.FouteInvoerlabelBMS.Text = "The number of iterations for BMS must be a number!"; this.FouteInvoerlabelBMS.Visible = true; check = false; }

            lBMSvalid = check;
            if (!lORICvalid || !lFbarValid || !lBMSvalid)
            {
              Okbutton.Enabled = false;
            }
            else
            {
                Okbutton.Enabled = true;
            }
        }
    }
}
