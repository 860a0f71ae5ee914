/*
 * Runs the real engine from the output folder end to end. Each test enters data, fills the
 * SettingsInput dialog, ticks methods and names the output. It then presses Run and pumps messages
 * until the Run button reads "Run" again. Assertions cover the message box titles,
 * Fortran/Input.txt, the report named after the output, and Error.txt. Test parallelization is
 * disabled for this assembly, so tests do not share these files at the same time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ConfirmatoryANOVA_Interface.Tests
{
    public class RunTests
    {
        // Group means 1, 3 and 5 with 2, 3 and 4 observations; pooled within-group variance 0.5.
        const string RisingMeans = "0.5 1\n1.5 1\n2.5 2\n3.5 2\n3 2\n4 3\n5 3\n6 3\n5 3\n";

        /// <summary>
        /// Opens the settings dialog through buttonSettings_Click, casts the modal window to
        /// SettingsInput, fills its four boxes and presses Ok.
        /// </summary>
        static void Settings(FormInterface lForm, string lSeed, string lORIC, string lFbar, string lBMS)
        {
            Ui.Answer(() => Ui.Click(lForm, "buttonSettings_Click"), lDialog =>
            {
                SettingsInput lSettings = (SettingsInput)lDialog;
                lSettings.textBoxSeed.Text = lSeed;
                lSettings.textBoxORIC.Text = lORIC;
                lSettings.textBoxFbar.Text = lFbar;
                lSettings.textBoxBMS.Text = lBMS;
                Ui.Press("Ok")(lDialog);
            });
        }

        /// <summary>
        /// The old report and Error.txt are deleted so that the asserts see only this run's files.
        /// File.Delete does nothing when a file is absent.
        /// </summary>
        static void Methods(FormInterface lForm, bool lFbar, bool lORIC, bool lBMS, string lName)
        {
            Ui.Get<CheckBox>(lForm, "checkBoxFbar").Checked = lFbar;
            Ui.Get<CheckBox>(lForm, "checkBoxORIC").Checked = lORIC;
            Ui.Get<CheckBox>(lForm, "checkBoxConfBMS").Checked = lBMS;
            Ui.Get<TextBox>(lForm, "textBoxNameOutput").Text = lName;
            File.Delete(lName + ".txt");
            File.Delete("Error.txt");
        }

        [Fact]
        public void Run_AllMethodsReportTheirTablesAndTheHypotheses()
        {
            using (FormInterface lForm = Ui.Start())
            {
                Ui.EnterData(lForm, RisingMeans);
                Settings(lForm, "7", "300", "400", "500");
                Methods(lForm, true, true, true, "RunAll");
                // Ha is checked by default and is Hypothesis 1; the tabs follow as 2 and 3.
                Ui.AddHypothesis(lForm, new[] { 1, 2, 3 }, new[] { "<", "<" });
                Ui.AddHypothesis(lForm, new[] { 3, 2, 1 }, new[] { "<", "," });

                // A clean run ends with exactly one message box, titled "Done".
                Assert.Equal(new[] { "Done" }, Ui.RunAndWait(lForm, Ui.Press("OK")));

                // The settings line in the order Run_Click writes it: seed, ORIC, Fbar, BMS.
                Assert.Equal("7 300 400 500 ", File.ReadAllLines(Path.Combine("Fortran", "Input.txt"))[2]);
                string[] lReport = File.ReadAllLines("RunAll.txt");
                string lText = string.Join("\n", lReport);
                Assert.Contains("Hypothesis 1:     1.00000     3.00000     5.00000", lText);
                Assert.Contains("Hypothesis 2:     1.00000     3.00000     5.00000", lText);
                // mu3 < mu2 pools the two groups: (3 x 3 + 4 x 5) / 7.
                Assert.Contains("Hypothesis 3:     1.00000     4.14286     4.14286", lText);
                int lFbar = Array.FindIndex(lReport, l => l.StartsWith("Fbar test (400 iterations)"));
                // The result row sits three lines below the Fbar heading. 44.44444 matches the
                // between-group sum of squares 200/9, about the grand mean 31/9, divided by the
                // pooled variance 0.5.
                string[] lRow = lReport[lFbar + 3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal("2", lRow[0]);
                Assert.Equal(44.44444, double.Parse(lRow[1], CultureInfo.InvariantCulture), 4);
                Assert.InRange(double.Parse(lRow[2], CultureInfo.InvariantCulture), 0, 1);
                Assert.Contains("ORIC (300 iterations)", lText);
                Assert.Contains("The hypothesis with the lowest ORIC is Hypothesis", lText);
                Assert.Contains("BMS (500 iterations", lText);
                Assert.Contains("-- The hypotheses of interest --", lText);
                // The restriction text uses the Greek mu, and the "," comparator shows as " , ".
                Assert.Contains("Restriction 1: \u03bc3 < \u03bc2 , \u03bc1", lText);
                string lProgress = Ui.Get<RichTextBox>(lForm, "RunTextBox").Text;
                Assert.Contains("ConfirmatoryANOVA.exe is running...", lProgress);
                Assert.Contains("The methods are performed.", lProgress);
                // A run without engine warnings leaves no Error.txt.
                Assert.False(File.Exists("Error.txt"));
            }
        }

        [Fact]
        public void Run_EngineWarningsStopTheRunOrEndBMS()
        {
            using (FormInterface lForm = Ui.Start())
            {
                // One observation per group leaves no degrees of freedom: the run is stopped.
                Ui.EnterData(lForm, "1 1\n2 2\n3 3\n");
                // Seed 1 and 100 iterations for each method keep the run short.
                Settings(lForm, "1", "100", "100", "100");
                Methods(lForm, false, true, false, "RunFault");
                // The stop is signalled by a message box titled "Error.". The engine's warning
                // goes to Error.txt, and the report records that the run was stopped.
                Assert.Equal(new[] { "Error." }, Ui.RunAndWait(lForm, Ui.Press("OK")));
                Assert.Contains("WARNING: there are no degrees of freedom", File.ReadAllText("Error.txt"));
                Assert.Contains("This run was stopped.", File.ReadAllText("RunFault.txt"));

                // H0 with delta 0 has BMS complexity 0: BMS ends, the other methods report.
                Ui.EnterData(lForm, RisingMeans);
                // checkBoxH0 adds H0 as Hypothesis 1, which the report names "Hypothesis 1 (=
                // 'H0')".
                Ui.Get<CheckBox>(lForm, "checkBoxH0").Checked = true;
                Methods(lForm, false, true, true, "RunWarning");
                // "Done & Warning." means the run finished but wrote a warning. Here BMS is left
                // out of the report while ORIC is reported.
                Assert.Equal(new[] { "Done & Warning." }, Ui.RunAndWait(lForm, Ui.Press("OK")));
                string lReport = File.ReadAllText("RunWarning.txt");
                Assert.Contains("ORIC (100 iterations)", lReport);
                Assert.DoesNotContain("BMS (", lReport);
                Assert.Contains("Hypothesis 1 (= 'H0')", lReport);
                Assert.Contains("WARNING: the complexity of Hypothesis 1 is 0", File.ReadAllText("Error.txt"));
            }
        }

        [Fact]
        public void Stop_KillsTheEngineAndNoResultFollows()
        {
            using (FormInterface lForm = Ui.Start())
            {
                Ui.EnterData(lForm, RisingMeans);
                // Two billion BMS iterations keep the engine busy long enough to be stopped.
                Settings(lForm, "1", "100", "100", "2000000000");
                Methods(lForm, false, false, true, "RunStop");
                RichTextBox lProgress = Ui.Get<RichTextBox>(lForm, "RunTextBox");
                List<string> lAsked = Ui.Answer(() =>
                {
                    Ui.Click(lForm, "Run_Click");
                    // Run_Click is pressed again once BMS has started. While a run is going it
                    // asks "Stop?", and the answer OK stops it.
                    Ui.WaitFor(() => lProgress.Text.Contains("Performing BMS"));
                    Ui.Click(lForm, "Run_Click");
                    Ui.WaitFor(() => Ui.Get<Button>(lForm, "Run").Text == "Run");
                }, Ui.Press("OK"));

                Assert.Equal(new[] { "Stop?" }, lAsked);
                Assert.Equal("Run", Ui.Get<Button>(lForm, "Run").Text);
                // No process named ConfirmatoryANOVA_Fortran is left after the stop.
                Assert.Empty(Process.GetProcessesByName("ConfirmatoryANOVA_Fortran"));
                Assert.DoesNotContain("The methods are performed", lProgress.Text);
                Assert.True(File.Exists("Error.txt"));
                Assert.False(File.Exists("RunStop.txt"));

                // An engine that does not start gives no report either, though Output.txt is left
                // from the run before.
                string lEngine = Path.Combine("Fortran", "ConfirmatoryANOVA_Fortran.exe");
                // Moving the engine away makes it fail to start. The finally block moves it back
                // even if the assert fails, so later tests can still run it.
                File.Move(lEngine, lEngine + ".away");
                try
                {
                    Assert.Equal(new[] { "No methods performed." }, Ui.RunAndWait(lForm, Ui.Press("OK")));
                }
                finally
                {
                    File.Move(lEngine + ".away", lEngine);
                }
                Assert.False(File.Exists("RunStop.txt"));
            }
        }
    }
}
