/*
 * Collects the one-way data as text lines, each holding a score and then a group number, either
 * typed or loaded from a .txt file, and checks it when Ok is pressed. Okbutton_Click parses every
 * non-blank line and counts the observations per group. Only when every line parses and the group
 * numbers run 1..k with no gap does it store the counts and set DialogResult to OK, which closes
 * the modal dialog. Until then it shows a red message and stays open. Callers read getDataInput
 * and getGroupsDictionary once ShowDialog has returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;


namespace ConfirmatoryANOVA_Interface
{
    public partial class DataInput : System.Windows.Forms.Form
    {

        /// <summary>
        /// The designer's Dispose disposes this only when it is non-null, and no code here assigns
        /// it.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        // Group number -> number of observations, filled by Okbutton_Click from good data only.
        SortedList<int, int> lGroupsDictionary = new SortedList<int, int>();

        public DataInput()
        {
            // Builds the controls and wires Load file and Ok to their handlers. Okbutton has no
            // DialogResult of its own, so only Okbutton_Click can close the dialog with OK.
            InitializeComponent();
        }

        /// <summary>
        /// The data as typed or loaded; the form writes it unchanged to Fortran/Data.txt.
        /// </summary>
        public string getDataInput()
        {
            // The text is returned exactly as the box holds it, untrimmed and with its own line
            // endings, and it is returned whether or not the last Ok succeeded.
            return textBoxData.Text;
        }

        public SortedList<int, int> getGroupsDictionary()
        {
            // Before the first successful Ok this is the empty list from the field initializer.
            // Each success assigns a new list, so a list taken earlier keeps its old counts.
            return lGroupsDictionary;
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The file replaces the whole box contents. Its line endings are kept, and
                // Okbutton_Click strips the carriage returns.
                this.textBoxData.Text = File.ReadAllText(this.openFileDialog.FileName);
            }
        }

        private void Okbutton_Click(object sender, EventArgs e)
        {
            // One observation per line: the score, then its group number. Blank lines are skipped.
            SortedList<int, int> lGroups = new SortedList<int, int>();
            // Splitting on '\n' alone, with '\r' dropped as a separator below, accepts both "\n"
            // and "\r\n" endings.
            string[] lLines = this.textBoxData.Text.Split('\n');
            for (int lTeller = 0; lTeller < lLines.Length; lTeller++)
            {
                // RemoveEmptyEntries lets runs of spaces or tabs stand as one separator, so "1.5
                // 2\r" gives ["1.5", "2"], and a blank or "\r"-only line gives no parts.
                string[] lParts = lLines[lTeller].Split(new char[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (lParts.Length == 0) continue;

                double lScore;
                int lGroup;
                // The score must parse with the invariant culture and NumberStyles.Float, so "1.5"
                // and "2e3" pass but "1,5" fails. The score is only checked and is not kept; the
                // group must be an integer of at least 1.
                if (lParts.Length != 2 || !double.TryParse(lParts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lScore)
                    || !int.TryParse(lParts[1], out lGroup) || lGroup < 1)
                {
                    this.FouteInvoerlabelData.Text = "Line " + (lTeller + 1) + " must hold a score and a positive whole group number!";
                    this.FouteInvoerlabelData.Visible = true;
                    // Returning without setting DialogResult keeps the dialog open and leaves
                    // lGroupsDictionary as it was.
                    return;
                }
                if (lGroups.ContainsKey(lGroup)) lGroups[lGroup]++;
                else lGroups.Add(lGroup, 1);
            }

            // This is reached only when every line was blank, for example in an empty box.
            if (lGroups.Count == 0)
            {
                this.FouteInvoerlabelData.Text = "There is no data!";
                this.FouteInvoerlabelData.Visible = true;
                return;
            }

            // The hypotheses use the groups 1..k, so the group numbers may leave no gap.
            for (int lGroup = 1; lGroup <= lGroups.Count; lGroup++)
            {
                // The keys are distinct and all at least 1, so they are exactly 1..k only if each
                // of 1..Count is present. For groups {1, 3}, Count is 2 and group 2 is reported
                // missing.
                if (!lGroups.ContainsKey(lGroup))
                {
                    this.FouteInvoerlabelData.Text = "Group " + lGroup + " is missing: the group numbers must run from 1 to k!";
                    this.FouteInvoerlabelData.Visible = true;
                    return;
                }
            }

            lGroupsDictionary = lGroups;
            this.FouteInvoerlabelData.Visible = false;
            // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
