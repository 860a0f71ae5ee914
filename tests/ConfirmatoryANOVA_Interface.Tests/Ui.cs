using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ConfirmatoryANOVA_Interface.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: private members through reflection, and modal
    /// dialogs and message boxes answered from a timer while the call that opened them waits.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The main form as Program starts it, from the output folder that holds Fortran/.</summary>
        public static FormInterface Start()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            FormInterface lForm = new FormInterface();
            lForm.Show();
            Application.DoEvents();
            return lForm;
        }

        public static T Get<T>(object lObject, string lName)
        {
            return (T)lObject.GetType().GetField(lName, All).GetValue(lObject);
        }

        public static void Click(object lObject, string lHandler)
        {
            try
            {
                lObject.GetType().GetMethod(lHandler, All).Invoke(lObject, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs lCall; each time a modal window is open, the next of lAnswers gets it (the same
        /// window again if it is still open). Returns the titles of the windows met.
        /// </summary>
        public static List<string> Answer(Action lCall, params Action<Form>[] lAnswers)
        {
            List<string> lTitles = new List<string>();
            System.Windows.Forms.Timer lTimer = new System.Windows.Forms.Timer();
            lTimer.Interval = 100;
            lTimer.Tick += delegate
            {
                foreach (Form lForm in Application.OpenForms)
                {
                    if (lForm.Modal && lForm.Visible)
                    {
                        lTimer.Stop();
                        lTitles.Add(lForm.Text);
                        // A window that no answer expects is closed, so a test fails instead of hanging.
                        if (lTitles.Count <= lAnswers.Length) lAnswers[lTitles.Count - 1](lForm);
                        else lForm.Close();
                        lTimer.Start();
                        return;
                    }
                }
            };
            lTimer.Start();
            try
            {
                lCall();
            }
            finally
            {
                lTimer.Dispose();
            }
            return lTitles;
        }

        /// <summary>Presses the button with this text in a dialog or message box.</summary>
        public static Action<Form> Press(string lText)
        {
            return lForm => Find<Button>(lForm, lButton => lButton.Text.Replace("&", "") == lText).PerformClick();
        }

        public static T Find<T>(Control lParent, Predicate<T> lMatch) where T : Control
        {
            foreach (Control lControl in lParent.Controls)
            {
                T lFound = lControl as T;
                if (lFound != null && lMatch(lFound)) return lFound;
                lFound = Find(lControl, lMatch);
                if (lFound != null) return lFound;
            }
            return null;
        }

        /// <summary>Data button, the data typed in the data dialog, then Ok.</summary>
        public static List<string> EnterData(FormInterface lForm, string lData, params Action<Form>[] lMore)
        {
            List<Action<Form>> lAnswers = new List<Action<Form>>();
            lAnswers.Add(lDialog => { Get<TextBox>(lDialog, "textBoxData").Text = lData; Press("Ok")(lDialog); });
            lAnswers.AddRange(lMore);
            return Answer(() => Click(lForm, "Databutton_Click"), lAnswers.ToArray());
        }

        /// <summary>Adds a hypothesis tab whose first row gets these group numbers and comparators.</summary>
        public static void AddHypothesis(FormInterface lForm, int[] lGroups, string[] lComparators)
        {
            Click(lForm, "AddHypothesisButton_Click");
            TabControl lTabs = Get<TabControl>(lForm, "tabControlRestr");
            Control lRow = lTabs.TabPages[lTabs.TabPages.Count - 1].Controls[0];
            int lBox = 0, lCombo = 0;
            foreach (Control lControl in lRow.Controls)
            {
                if (lControl is ComboBox) ((ComboBox)lControl).SelectedItem = lComparators[lCombo++];
                else if (lControl is TextBox) lControl.Text = lGroups[lBox++].ToString();
            }
        }

        /// <summary>Presses Run and pumps messages until the run has ended; message boxes get lAnswers.</summary>
        public static List<string> RunAndWait(FormInterface lForm, params Action<Form>[] lAnswers)
        {
            return Answer(() =>
            {
                Click(lForm, "Run_Click");
                WaitFor(() => Get<Button>(lForm, "Run").Text == "Run");
            }, lAnswers);
        }

        /// <summary>Pumps messages, as the program's message loop does, until lDone holds (two minutes at most).</summary>
        public static void WaitFor(Func<bool> lDone)
        {
            DateTime lUntil = DateTime.Now.AddMinutes(2);
            while (!lDone() && DateTime.Now < lUntil)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
