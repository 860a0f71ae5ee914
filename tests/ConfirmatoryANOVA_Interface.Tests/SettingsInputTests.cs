/*
 * Checks the settings dialog opened from the main form. The form keeps one SettingsInput in its
 * private lSettingsInput field, so the test sets that instance's boxes while the dialog is up and
 * reads them after Ok. The Ok button is sampled after each edit to show when it turns on and off.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace ConfirmatoryANOVA_Interface.Tests
{
    public class SettingsInputTests
    {
        [Fact]
        public void Settings_AnEmptyBoxGetsItsDefaultAndABadBoxKeepsOkOff()
        {
            using (FormInterface lForm = Ui.Start())
            {
                SettingsInput lSettings = Ui.Get<SettingsInput>(lForm, "lSettingsInput");
                List<bool> lOk = new List<bool>();
                bool lFbarWarning = false;
                Ui.Answer(() => Ui.Click(lForm, "buttonSettings_Click"), lDialog =>
                {
                    Button lOkbutton = Ui.Get<Button>(lDialog, "Okbutton");
                    // An empty ORIC box still leaves Ok on, and on Ok it gets 100000, as asserted
                    // at the end.
                    lSettings.textBoxORIC.Text = "";
                    lOk.Add(lOkbutton.Enabled);
                    // A negative Fbar shows its warning and turns Ok off.
                    lSettings.textBoxFbar.Text = "-5";
                    lFbarWarning = Ui.Get<Label>(lDialog, "FouteInvoerlabelFbar").Visible;
                    lOk.Add(lOkbutton.Enabled);
                    // A good value in another box leaves Ok off while Fbar's warning shows.
                    lSettings.textBoxBMS.Text = "200";
                    lOk.Add(lOkbutton.Enabled);
                    // A non-number in ORIC keeps Ok off even after Fbar is made valid, and
                    // emptying ORIC turns Ok back on.
                    lSettings.textBoxORIC.Text = "many";
                    lSettings.textBoxFbar.Text = "300";
                    lOk.Add(lOkbutton.Enabled);
                    lSettings.textBoxORIC.Text = "";
                    lOk.Add(lOkbutton.Enabled);
                    Ui.Press("Ok")(lDialog);
                });

                // One value per sample, in order: empty ORIC, bad Fbar, good BMS, bad ORIC, empty
                // ORIC.
                Assert.Equal(new[] { true, false, false, false, true }, lOk);
                Assert.True(lFbarWarning);
                Assert.Equal("100000", lSettings.textBoxORIC.Text);
                Assert.Equal("300", lSettings.textBoxFbar.Text);
                Assert.Equal("200", lSettings.textBoxBMS.Text);
            }
        }
    }
}
