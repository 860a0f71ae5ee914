/*
 * Drives FormInterface as a user would, through the Ui helper. Each test starts a fresh form,
 * enters data through the modal data dialog and edits its controls, which are reached by
 * reflection. It then asserts on control states and on private fields. Message boxes and dialogs
 * that a handler opens are answered in order by the callbacks passed to Ui.Answer or Ui.EnterData,
 * and the titles met are returned for checking. Most tests use ThreeGroups, and each form is
 * disposed when its using block ends.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace ConfirmatoryANOVA_Interface.Tests
{
    public class FormInterfaceTests
    {
        /// <summary>
        /// Groups 1, 2 and 3 have 2, 3 and 1 observations. The trailing "\n" leaves an empty last
        /// line, which the data dialog skips.
        /// </summary>
        const string ThreeGroups = "1.5 1\n2.5 1\n3 2\n4 2\n5 2\n6 3\n";

        [Fact]
        public void Start_LoadsTheMainFormWithItsResources()
        {
            // Ui.Start sets the current directory to the test output folder and shows the form,
            // then pumps messages once so Load has run before the asserts.
            using (FormInterface lForm = Ui.Start())
            {
                Assert.StartsWith("Each tab is one hypothesis", Ui.Get<Label>(lForm, "label19").Text);
                // A width of 16 pixels shows that the icon resource was loaded.
                Assert.Equal(16, lForm.Icon.Width);
                // Load has run: the designer's placeholder tabs are gone.
                Assert.Empty(Ui.Get<TabControl>(lForm, "tabControlRestr").TabPages);
            }
        }

        [Fact]
        public void Tutorial_ThePdfStandsWhereBothLinksLookForIt()
        {
            using (FormInterface lForm = Ui.Start())
            {
                // The private CurrentDirectory field is joined to the file name by plain
                // concatenation, so it must end in a path separator. Only the first four bytes,
                // the PDF signature, are checked.
                byte[] lPdf = System.IO.File.ReadAllBytes(Ui.Get<string>(lForm, "CurrentDirectory") + "Tutorial_ConfirmatoryANOVA.pdf");
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(lPdf, 0, 4));
            }
        }

        [Fact]
        public void Data_ThreeGroupsGiveKAndTheObservationCounts()
        {
            using (FormInterface lForm = Ui.Start())
            {
                // The "\r\n" endings are what a loaded Windows text file holds, and the Data field
                // must return that exact string (asserted at the end).
                Ui.EnterData(lForm, ThreeGroups.Replace("\n", "\r\n"));

                Assert.Equal("3", Ui.Get<TextBox>(lForm, "TextBoxNrOfGroups").Text);
                List<string> lCounts = new List<string>();
                foreach (Control lBox in Ui.Get<FlowLayoutPanel>(lForm, "flowPanelNOO").Controls) lCounts.Add(lBox.Text);
                // The counts follow group order: group 1 has two lines, group 2 three and group 3
                // one.
                Assert.Equal(new[] { "2", "3", "1" }, lCounts);
                Assert.True(Ui.Get<CheckBox>(lForm, "checkBoxDoneData").Checked);
                Assert.True(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOG").Checked);
                Assert.True(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOO").Checked);
                Assert.True(Ui.Get<CheckBox>(lForm, "checkBoxFbar").Enabled);
                Assert.Equal(ThreeGroups.Replace("\n", "\r\n"), Ui.Get<string>(lForm, "Data"));
            }
        }

        [Fact]
        public void Data_BadDataIsRefusedAndCancelWipesTheData()
        {
            using (FormInterface lForm = Ui.Start())
            {
                // The data dialog accepts a single group, since group 1 leaves no gap, but the
                // main form then refuses it with the NOG warning.
                Ui.EnterData(lForm, "1 1\n2 1\n");
                Assert.Equal("The data should consist of at least two groups!", Ui.Get<Label>(lForm, "FouteInvoerlabelNOG").Text);
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOG").Checked);

                Ui.EnterData(lForm, ThreeGroups);
                // One group after three: the three count boxes go too.
                Ui.EnterData(lForm, "1 1\n2 1\n");
                // After the single-group data no count box is left, not even the three made for
                // the earlier data.
                Assert.Empty(Ui.Get<FlowLayoutPanel>(lForm, "flowPanelNOO").Controls);
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOG").Checked);
                string lWarning = null;
                // A line that is not two numbers, or a gap in the group numbers, keeps the dialog open.
                List<string> lOpened = Ui.EnterData(lForm, "1 1\n\n2 x\n",
                    lDialog => { lWarning = Ui.Get<Label>(lDialog, "FouteInvoerlabelData").Text; Ui.Get<TextBox>(lDialog, "textBoxData").Text = "1 1\n2 3\n"; Ui.Press("Ok")(lDialog); },
                    lDialog => { Assert.Contains("Group 2 is missing", Ui.Get<Label>(lDialog, "FouteInvoerlabelData").Text); Ui.Press("Cancel")(lDialog); });
                // Three windows are met. The first answer enters "1 1\n\n2 x\n", which fails and
                // keeps the dialog open. The second answer records that warning and enters "1 1\n2
                // 3\n", in which group 2 is missing. The third answer presses Cancel.
                Assert.Equal(3, lOpened.Count);
                // The bad line is 3 because the blank second line is counted.
                Assert.StartsWith("Line 3 ", lWarning);

                // Cancel after a refused dialog leaves no data on the main form, although
                // ThreeGroups data was accepted before it.
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneData").Checked);
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOO").Checked);
                Assert.Equal("", Ui.Get<TextBox>(lForm, "TextBoxNrOfGroups").Text);
                Assert.Equal("", Ui.Get<string>(lForm, "Data"));
            }
        }

        /// <summary>
        /// Reads the ModelNaam property of each entry in the private ModelList, in list order, so
        /// hypothesis names can be compared with tab texts.
        /// </summary>
        static List<string> Names(FormInterface lForm)
        {
            List<string> lNames = new List<string>();
            foreach (object lModel in Ui.Get<IList>(lForm, "ModelList")) lNames.Add((string)lModel.GetType().GetProperty("ModelNaam").GetValue(lModel));
            return lNames;
        }

        /// <summary>
        /// Collects the Text of each control in the order the collection gives them, such as the
        /// tab pages.
        /// </summary>
        static List<string> Texts(IEnumerable lControls)
        {
            List<string> lTexts = new List<string>();
            foreach (Control lControl in lControls) lTexts.Add(lControl.Text);
            return lTexts;
        }

        [Fact]
        public void Hypotheses_AddFillCheckAndRemove()
        {
            using (FormInterface lForm = Ui.Start())
            {
                // With three groups, the first restriction row of a new hypothesis gets three
                // group boxes and two comparator combo boxes (checked below).
                Ui.EnterData(lForm, ThreeGroups);
                Ui.Get<CheckBox>(lForm, "checkBoxORIC").Checked = true;
                TabControl lTabs = Ui.Get<TabControl>(lForm, "tabControlRestr");
                Button lAddHypothesis = Ui.Get<Button>(lForm, "AddHypothesisButton");
                Button lAddRestriction = Ui.Get<Button>(lForm, "AddRestrictButton");
                Label lWarning = Ui.Get<Label>(lForm, "FouteInvoerlabelMod");

                Ui.Click(lForm, "AddHypothesisButton_Click");
                Assert.Equal("H1", lTabs.TabPages[0].Text);
                Control lRow = lTabs.TabPages[0].Controls[0];
                Assert.Equal(3, CountOf<TextBox>(lRow));
                Assert.Equal(2, CountOf<ComboBox>(lRow));
                // Add hypothesis stays off until the new row is filled. Filling its boxes with 1,
                // 2 and 3 turns both add buttons on and ticks checkBoxDoneModels.
                Assert.False(lAddHypothesis.Enabled);
                int lGroup = 1;
                foreach (Control lBox in lRow.Controls) if (lBox is TextBox) lBox.Text = (lGroup++).ToString();
                Assert.True(lAddHypothesis.Enabled && lAddRestriction.Enabled);
                Assert.True(Ui.Get<CheckBox>(lForm, "checkBoxDoneModels").Checked);

                Ui.Click(lForm, "AddRestrictButton_Click");
                // The added row is the second control of the tab page, and its first child is the
                // label "Restriction 2:". Removing it leaves one row.
                Assert.Equal("Restriction 2:", lTabs.TabPages[0].Controls[1].Controls[0].Text);
                Ui.Click(lForm, "RemoveRestButton_Click");
                Assert.Single(lTabs.TabPages[0].Controls);

                TextBox lFirst = Ui.Find<TextBox>(lRow, lBox => true);
                // 4 is above the three groups, so the warning shows, both add buttons go off and
                // the models tick is cleared. Setting the box back to 1 undoes all three.
                lFirst.Text = "4";
                Assert.True(lWarning.Visible);
                Assert.Contains("between 1 and 'the number of groups'", lWarning.Text);
                Assert.False(lAddHypothesis.Enabled || lAddRestriction.Enabled);
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneModels").Checked);
                lFirst.Text = "1";
                Assert.False(lWarning.Visible);
                Assert.True(Ui.Get<CheckBox>(lForm, "checkBoxDoneModels").Checked);

                // Removing the last of three hypotheses takes that one out of ModelList.
                Ui.AddHypothesis(lForm, new[] { 2, 1, 3 }, new[] { "<", "=" });
                // Together with the call above, this adds H2 and H3. Selecting index 2 makes
                // RemoveHypothesisButton_Click remove H3.
                Ui.AddHypothesis(lForm, new[] { 3, 2, 1 }, new[] { ">", "," });
                lTabs.SelectedIndex = 2;
                Ui.Click(lForm, "RemoveHypothesisButton_Click");
                Assert.Equal(new[] { "H1", "H2" }, Names(lForm));

                // Removing a middle one renames the tabs H1..Hn.
                Ui.AddHypothesis(lForm, new[] { 3, 2, 1 }, new[] { ">", "," });
                // The next hypothesis was added as H3 again. Removing the middle tab leaves the
                // tabs renamed H1 and H2.
                lTabs.SelectedIndex = 1;
                Ui.Click(lForm, "RemoveHypothesisButton_Click");
                Assert.Equal(new[] { "H1", "H2" }, Texts(lTabs.TabPages));
                // ModelList keeps the names given when each hypothesis was added, so it holds H1
                // and H3 while the tab texts read H1 and H2.
                Assert.Equal(new[] { "H1", "H3" }, Names(lForm));
                // The second tab now shows the hypothesis with groups 3, 2, 1, so its first box
                // reads 3.
                Assert.Equal("3", Ui.Find<TextBox>(lTabs.TabPages[1], lBox => true).Text);

                // The tabs have three boxes a row: data with four groups removes them.
                Ui.EnterData(lForm, ThreeGroups + "7 4\n");
                // Data with a fourth group clears every tab and model. Add hypothesis is left on,
                // and the models tick is set with no hypotheses.
                Assert.Empty(lTabs.TabPages);
                Assert.Empty(Names(lForm));
                Assert.True(lAddHypothesis.Enabled);
                Assert.True(Ui.Get<CheckBox>(lForm, "checkBoxDoneModels").Checked);
            }
        }

        /// <summary>
        /// Counts only direct children of lParent whose type is T, not controls nested deeper.
        /// </summary>
        static int CountOf<T>(Control lParent)
        {
            int lCount = 0;
            foreach (Control lControl in lParent.Controls) if (lControl is T) lCount++;
            return lCount;
        }

        [Fact]
        public void DeltaAndPV_BadValuesShowTheirMessageAndBlockTheRun()
        {
            using (FormInterface lForm = Ui.Start())
            {
                Ui.EnterData(lForm, ThreeGroups);
                // Ticking the BMS method makes delta and PV count toward running.
                Ui.Get<CheckBox>(lForm, "checkBoxConfBMS").Checked = true;
                Label lWarning = Ui.Get<Label>(lForm, "FouteInvoerlabelDeltaEnPV");
                CheckBox lDeltaDone = Ui.Get<CheckBox>(lForm, "checkBoxDoneSpecDelta");
                CheckBox lPVDone = Ui.Get<CheckBox>(lForm, "checkBoxDoneSpecPV");

                // A negative delta shows the warning, clears the delta tick and turns the PV box
                // off until delta is valid again.
                Ui.Get<TextBox>(lForm, "TextBoxDelta").Text = "-1";
                Assert.True(lWarning.Visible);
                Assert.Equal("Delta must be greater than or equal to 0!", lWarning.Text);
                Assert.False(lDeltaDone.Checked);
                Assert.False(Ui.Get<TextBox>(lForm, "TextBoxPV").Enabled);
                // Run is refused: the only window met is the message box with this title, and it
                // is answered with OK.
                Assert.Equal(new[] { "Cannot run the methods yet." }, Ui.Answer(() => Ui.Click(lForm, "Run_Click"), Ui.Press("OK")));

                Ui.Get<TextBox>(lForm, "TextBoxDelta").Text = "0.1";
                Assert.True(lDeltaDone.Checked);
                Assert.False(lWarning.Visible);
                // With a valid delta, a PV of 0 brings up its own warning, clears the PV tick and
                // turns the delta box off, so only one bad value is edited at a time.
                Ui.Get<TextBox>(lForm, "TextBoxPV").Text = "0";
                Assert.Equal("PV must be greater than 0!", lWarning.Text);
                Assert.False(lPVDone.Checked);
                Assert.False(Ui.Get<TextBox>(lForm, "TextBoxDelta").Enabled);
            }
        }

        [Fact]
        public void Methods_UntickingTheLastMethodAsksBeforeDroppingTheHypotheses()
        {
            using (FormInterface lForm = Ui.Start())
            {
                Ui.EnterData(lForm, ThreeGroups);
                CheckBox lFbar = Ui.Get<CheckBox>(lForm, "checkBoxFbar");
                lFbar.Checked = true;
                Ui.AddHypothesis(lForm, new[] { 1, 2, 3 }, new[] { "<", "<" });
                TabControl lTabs = Ui.Get<TabControl>(lForm, "tabControlRestr");

                // Unticking the only ticked method asks first. Cancel puts the tick back and keeps
                // the hypothesis tab.
                Assert.Equal(new[] { "Delete all hypotheses?" }, Ui.Answer(() => lFbar.Checked = false, Ui.Press("Cancel")));
                Assert.True(lFbar.Checked);
                Assert.Single(lTabs.TabPages);

                // OK drops all tabs and models and hides the hypotheses panel.
                Ui.Answer(() => lFbar.Checked = false, Ui.Press("OK"));
                Assert.Empty(lTabs.TabPages);
                Assert.Empty(Names(lForm));
                Assert.False(Ui.Get<Panel>(lForm, "panelHypotheses").Visible);
            }
        }

        [Fact]
        public void ClearAll_PutsEverythingBackToItsStartState()
        {
            using (FormInterface lForm = Ui.Start())
            {
                Ui.EnterData(lForm, ThreeGroups);
                Ui.Get<CheckBox>(lForm, "checkBoxFbar").Checked = true;
                Ui.Get<CheckBox>(lForm, "checkBoxConfBMS").Checked = true;
                Ui.AddHypothesis(lForm, new[] { 1, 2, 3 }, new[] { "<", "<" });
                Ui.Get<TextBox>(lForm, "TextBoxDelta").Text = "0.5";
                Ui.Get<TextBox>(lForm, "textBoxNameOutput").Text = "Mine";

                // The confirmation box is answered with OK. The asserts below check each input
                // against its start value: delta "0", PV "2" and output name "Output". The methods
                // are unticked and off, as before any data.
                Assert.Equal(new[] { "Clear all input?" }, Ui.Answer(() => Ui.Click(lForm, "ClearAllButton_Click"), Ui.Press("OK")));

                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneData").Checked);
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOG").Checked);
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOO").Checked);
                Assert.Equal("", Ui.Get<TextBox>(lForm, "TextBoxNrOfGroups").Text);
                Assert.False(Ui.Get<FlowLayoutPanel>(lForm, "flowPanelNOO").Visible);
                Assert.Empty(Ui.Get<TabControl>(lForm, "tabControlRestr").TabPages);
                Assert.Empty(Names(lForm));
                foreach (string lMethod in new[] { "checkBoxFbar", "checkBoxORIC", "checkBoxConfBMS" })
                {
                    Assert.False(Ui.Get<CheckBox>(lForm, lMethod).Checked);
                    Assert.False(Ui.Get<CheckBox>(lForm, lMethod).Enabled);
                }
                Assert.False(Ui.Get<Panel>(lForm, "panelSpecForBMS").Visible);
                Assert.False(Ui.Get<Panel>(lForm, "panelHypotheses").Visible);
                Assert.Equal("0", Ui.Get<TextBox>(lForm, "TextBoxDelta").Text);
                Assert.Equal("2", Ui.Get<TextBox>(lForm, "TextBoxPV").Text);
                Assert.Equal("Output", Ui.Get<TextBox>(lForm, "textBoxNameOutput").Text);
                Assert.False(Ui.Get<Label>(lForm, "FouteInvoerlabelMod").Visible);
            }
        }
    }
}
