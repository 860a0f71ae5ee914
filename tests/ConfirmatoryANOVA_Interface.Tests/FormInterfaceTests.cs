using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace ConfirmatoryANOVA_Interface.Tests
{
    public class FormInterfaceTests
    {
        const string ThreeGroups = "1.5 1\n2.5 1\n3 2\n4 2\n5 2\n6 3\n";

        [Fact]
        public void Start_LoadsTheMainFormWithItsResources()
        {
            using (FormInterface lForm = Ui.Start())
            {
                Assert.StartsWith("Each tab is one hypothesis", Ui.Get<Label>(lForm, "label19").Text);
                Assert.Equal(16, lForm.Icon.Width);
                // Load has run: the designer's placeholder tabs are gone.
                Assert.Empty(Ui.Get<TabControl>(lForm, "tabControlRestr").TabPages);
            }
        }

        [Fact]
        public void Data_ThreeGroupsGiveKAndTheObservationCounts()
        {
            using (FormInterface lForm = Ui.Start())
            {
                Ui.EnterData(lForm, ThreeGroups.Replace("\n", "\r\n"));

                Assert.Equal("3", Ui.Get<TextBox>(lForm, "TextBoxNrOfGroups").Text);
                List<string> lCounts = new List<string>();
                foreach (Control lBox in Ui.Get<FlowLayoutPanel>(lForm, "flowPanelNOO").Controls) lCounts.Add(lBox.Text);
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
                Ui.EnterData(lForm, "1 1\n2 1\n");
                Assert.Equal("The data should consist of at least two groups!", Ui.Get<Label>(lForm, "FouteInvoerlabelNOG").Text);
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOG").Checked);

                Ui.EnterData(lForm, ThreeGroups);
                string lWarning = null;
                // A line that is not two numbers, or a gap in the group numbers, keeps the dialog open.
                List<string> lOpened = Ui.EnterData(lForm, "1 1\n\n2 x\n",
                    lDialog => { lWarning = Ui.Get<Label>(lDialog, "FouteInvoerlabelData").Text; Ui.Get<TextBox>(lDialog, "textBoxData").Text = "1 1\n2 3\n"; Ui.Press("Ok")(lDialog); },
                    lDialog => { Assert.Contains("Group 2 is missing", Ui.Get<Label>(lDialog, "FouteInvoerlabelData").Text); Ui.Press("Cancel")(lDialog); });
                Assert.Equal(3, lOpened.Count);
                Assert.StartsWith("Line 3 ", lWarning);

                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneData").Checked);
                Assert.False(Ui.Get<CheckBox>(lForm, "checkBoxDoneNOO").Checked);
                Assert.Equal("", Ui.Get<TextBox>(lForm, "TextBoxNrOfGroups").Text);
                Assert.Equal("", Ui.Get<string>(lForm, "Data"));
            }
        }
    }
}
