/*
 * Tests the trial start-up through the program's real classes: the trial dialog frmPurchase, the
 * key form, the main window and Program.Main itself. Helpers build a dialog whose first-run date
 * lies a given number of days back, write the stored dates to the registry, and reach the private
 * timer3 and its tick handler by reflection. Because ShowDialog and Application.Run block, Poll
 * queues timer steps first, and those steps then drive the forms from inside the modal loop. Poll
 * and TearDown share the static timedOut flag, so a form that never reaches the awaited state
 * fails the test instead of hanging it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using BApp2;


namespace AudioLooper.Tests
{
    /// <summary>
    /// The trial dialog's behaviour, through the program's own classes. Run with HOME set to a
    /// folder of its own: the tests write the trial's registry key, which Mono keeps under HOME.
    /// </summary>
    [TestFixture]
    public class TrialTests
    {
        /// <summary>
        /// Set by Poll when its 30 s deadline passes; TearDown asserts on it once the blocking call
        /// that held the form has returned.
        /// </summary>
        private static bool timedOut;

        [SetUp]
        public void SetUp()
        {
            // The tests that expect the default text pieces rely on this invariant UI culture;
            // ListedCulture_UsesItsOwnTextPieces replaces it for itself.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            // Reset because it is static and would otherwise carry one test's timeout into the
            // next.
            timedOut = false;
        }

        [TearDown]
        public void TearDown()
        {
            Assert.IsFalse(timedOut, "a form the test waited for never reached the expected state");
        }

        private static string Stamp(DateTime time)
        {
            // Same fourteen-digit form Program.Main writes: 28 February 2026 23:59:07 becomes
            // 20260228235907, which ParseDate reads back.
            return time.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        /// <summary>A trial dialog whose first run was the given number of whole days ago.</summary>
        private static frmPurchase Running(int daysAgo)
        {
            // The extra minute puts the first-run date more than daysAgo whole days back;
            // Running(3) is expected to show 4 and 27 in label1, and Running(30) the ended trial.
            return new frmPurchase(DisplayMessageType1.License_N_Days_Remaining, Stamp(DateTime.Now.AddDays(-daysAgo).AddMinutes(-1)), Stamp(DateTime.Now));
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Looks up a direct child by its Name; a missing or nested control gives null, and a
            // control of another type throws InvalidCastException.
            return (T)form.Controls[name];
        }

        private static System.Windows.Forms.Timer Timer3(frmPurchase dialog)
        {
            // timer3 is private, so it is read by reflection; if the field is renamed, GetField
            // returns null and this line throws.
            return (System.Windows.Forms.Timer)typeof(frmPurchase).GetField("timer3", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        private static void Tick(frmPurchase dialog)
        {
            // Calls the private tick handler directly, so each countdown step runs at once instead
            // of after the timer's interval.
            typeof(frmPurchase).GetMethod("timer3_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
        }

        private static void StoreDates(string datefrom, string datelast)
        {
            // Uses the same key and value names Program.Main reads, so the next run of the entry
            // point or of the program starts from these dates.
            using (RegistryKey trial = Registry.CurrentUser.CreateSubKey(Localizer.Decrypt(Images.Reg4)))
            {
                trial.SetValue("datefrom", datefrom);
                trial.SetValue("datelast", datelast);
                // Flush writes the values out so the separate process started in
                // ClockCheck_EndsProcessOnEarlierClockOrUnreadableDate can read them.
                trial.Flush();
            }
        }

        /// <summary>
        /// Runs step every 100 ms from whatever message loop the code under test runs, until it
        /// returns true. After 30 s it closes every open form and fails the test.
        /// </summary>
        private static void Poll(Func<bool> step)
        {
            // A Forms timer ticks on the thread's message loop, so step runs inside the modal loop
            // that ShowDialog or Application.Run starts after Poll returns; Poll has to be called
            // before that blocking call.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            DateTime deadline = DateTime.Now.AddSeconds(30);
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Stopped before step runs so no tick re-enters step while it is still working,
                // for example while a click it makes opens a modal form; it restarts only when
                // step returns false.
                timer.Stop();
                if (DateTime.Now > deadline)
                {
                    timedOut = true;
                    // Copied into a list first because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form form in new List<Form>(EnumerateOpenForms()))
                        form.Close();
                }
                else if (!step())
                    timer.Start();
            };
            timer.Start();
        }

        private static IEnumerable<Form> EnumerateOpenForms()
        {
            // Wraps the non-generic OpenForms collection so it can be copied into a List<Form>.
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        [Test]
        public void Start_ShowsTrialFromFirstRunDateAndRunsMainWindowOnContinue()
        {
            // Both stored dates lie in the past, unlike the cases
            // ClockCheck_EndsProcessOnEarlierClockOrUnreadableDate expects to end the process.
            string first = Stamp(DateTime.Now.AddDays(-3).AddMinutes(-1));
            StoreDates(first, first);
            // RenMove is static and other tests may leave it set, so it is cleared before the
            // entry point runs.
            frmPurchase.RenMove = false;
            string shown = null;
            bool mainShown = false;
            Poll(delegate
            {
                // frmPurchase.Instance is read inside the step because the dialog exists only once
                // Program.Main has built it.
                Button next = Get<Button>(frmPurchase.Instance, "button3");
                // The label text is captured once, on the first tick.
                if (shown == null)
                    shown = Get<Label>(frmPurchase.Instance, "label1").Text;
                // Continue stays disabled until the countdown ends, so the step keeps polling
                // until then.
                if (!next.Enabled)
                    return false;
                next.PerformClick();
                // A second poll is queued because Application.Run(frmMain.Instance) starts only
                // after the dialog returns OK; closing the main window ends that loop and lets the
                // entry point return.
                Poll(delegate
                {
                    if (!frmMain.Instance.Visible)
                        return false;
                    mainShown = true;
                    frmMain.Instance.Close();
                    return true;
                });
                return true;
            });

            // Runs Program.Main in this process, so the registry writes and both message loops
            // happen here.
            typeof(frmPurchase).Assembly.EntryPoint.Invoke(null, null);

            // A stored first run three days back is expected to read as 4 and 27.
            Assert.AreEqual(Images.You_are_in_your + "4" + Images.DaysRe + "27" + Images.DaysReRest, shown);
            Assert.IsTrue(mainShown);
            using (RegistryKey trial = Registry.CurrentUser.OpenSubKey(Localizer.Decrypt(Images.Reg4)))
            {
                Assert.AreEqual(first, trial.GetValue("datefrom"));
                // datelast must have been replaced by this run's own time, within the last minute.
                Assert.That(frmPurchase.ParseDate((string)trial.GetValue("datelast")), Is.GreaterThan(DateTime.Now.AddMinutes(-1)));
            }
        }

        [Test]
        public void TrialRunning_ShowsDayAndRemainingDaysAndCreatesMainWindowOnce()
        {
            frmPurchase.RenMove = false;
            // Cleared so the dialog's constructor is the one that creates the main window.
            frmMain.Instance = null;
            using (frmPurchase dialog = Running(3))
            {
                Assert.AreEqual(Images.You_are_in_your + "4" + Images.DaysRe + "27" + Images.DaysReRest, Get<Label>(dialog, "label1").Text);
                frmMain main = frmMain.Instance;
                Assert.IsNotNull(main);
                Assert.IsTrue(main.timer1.Enabled);
                // A second dialog has to reuse the existing main window, not build another.
                using (Running(29))
                    Assert.AreSame(main, frmMain.Instance);
            }
        }

        [Test]
        public void ListedCulture_UsesItsOwnTextPieces()
        {
            // it-IT is expected to select other text pieces than the invariant culture does.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            using (frmPurchase dialog = Running(3))
            {
                Assert.AreEqual(Images.You_are_in_y + "4" + Images.DaysRei + "27" + Images.DaysRestr, Get<Label>(dialog, "label1").Text);
                // One tick is expected to write the countdown's first value, 4, into label8 in
                // this culture's wording.
                Tick(dialog);
                Assert.AreEqual(Localizer.Decrypt(Images.Wait_at_par_) + Images.Wait_at_par1 + "4" + Images.Wait_at_par2_, Get<Label>(dialog, "label8").Text);
            }
        }

        [Test]
        public void TrialOverAndLicenseExpired_ShowQuitInPlaceOfContinue()
        {
            string now = Stamp(DateTime.Now);
            // Three ways into the ended state: a first run 30 days back, an expired licence with
            // dates, and an expired licence built without dates.
            frmPurchase[] dialogs = {
                Running(30),
                new frmPurchase(DisplayMessageType1.License_Expired, now, now),
                new frmPurchase(DisplayMessageType1.License_Expired)
            };
            foreach (frmPurchase dialog in dialogs)
            {
                using (dialog)
                {
                    // Show is needed because a control's Visible reads false while its form is
                    // hidden.
                    dialog.Show();
                    Button next = Get<Button>(dialog, "button3");
                    Button quit = Get<Button>(dialog, "not");
                    Assert.AreEqual(Localizer.Decrypt(Images.TrialVersionExpired), Get<Label>(dialog, "label1").Text);
                    Assert.IsFalse(next.Visible);
                    Assert.IsFalse(Get<Label>(dialog, "label8").Visible);
                    Assert.IsFalse(Timer3(dialog).Enabled);
                    Assert.IsTrue(quit.Visible);
                    // Quit is expected to take Continue's place on the form, at the same location.
                    Assert.AreEqual(next.Location, quit.Location);
                }
            }
        }

        [Test]
        public void ClockCheck_EndsProcessOnEarlierClockOrUnreadableDate()
        {
            string now = Stamp(DateTime.Now), later = Stamp(DateTime.Now.AddDays(1));
            // datefrom and datelast pairs: a first run in the future, a last run in the future,
            // and a first run that cannot be parsed.
            string[][] stored = { new[] { later, now }, new[] { now, later }, new[] { "unreadable", now } };
            foreach (string[] dates in stored)
            {
                StoreDates(dates[0], dates[1]);
                // The program runs as a separate mono process; no dialog in it is answered, so
                // only an ending without any input passes within 30 s.
                ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(frmPurchase).Assembly.Location + "\"");
                start.UseShellExecute = false;
                using (Process program = Process.Start(start))
                {
                    bool ended = program.WaitForExit(30000);
                    // Killed so a program still waiting for input does not outlive the test.
                    if (!ended)
                        program.Kill();
                    Assert.IsTrue(ended, "still running with datefrom " + dates[0] + ", datelast " + dates[1]);
                    Assert.AreEqual(0, program.ExitCode);
                }
            }
        }

        [Test]
        public void Countdown_EnablesContinueAtZeroAndContinueReturnsOK()
        {
            // Running(0) gives a trial on its first day, where Continue starts disabled.
            using (frmPurchase dialog = Running(0))
            {
                dialog.Show();
                Button next = Get<Button>(dialog, "button3");
                // Ticks count down 4, 3, 2, 1, 0 in label8; Continue must be disabled before every
                // tick and enabled only after the one that shows 0.
                for (int n = 4; n >= 0; n--)
                {
                    Assert.IsFalse(next.Enabled);
                    Tick(dialog);
                    Assert.AreEqual(Localizer.Decrypt(Images.Wait_at_par) + Images.Wait_at_par1 + n + Images.Wait_at_par2_, Get<Label>(dialog, "label8").Text);
                }
                Assert.IsTrue(next.Enabled);
                // The countdown timer is expected to stop itself once it reaches 0.
                Assert.IsFalse(Timer3(dialog).Enabled);
                next.PerformClick();
                Assert.AreEqual(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Test]
        public void Load_CentresSubtitleAndAppendsPriceOnlyWhenSet()
        {
            try
            {
                // One set price and one empty price, to cover both forms of the buy caption.
                foreach (string price in new[] { "19.99 EUR", "" })
                {
                    // Settings.Default is shared by the whole process, so the finally block puts
                    // the empty price back.
                    AudioLooper.Properties.Settings.Default.Price = price;
                    using (frmPurchase dialog = Running(0))
                    {
                        Button buy = Get<Button>(dialog, "button1");
                        Label subtitle = Get<Label>(dialog, "label2");
                        // Caption read before Show, because loading is expected to append the
                        // price to it.
                        string caption = buy.Text;
                        dialog.Show();
                        Assert.AreEqual(Messages.Subtitle, subtitle.Text);
                        // Centring uses integer halves: a 400-wide dialog and a 120-wide subtitle
                        // give Left 140.
                        Assert.AreEqual(dialog.Width / 2 - subtitle.Width / 2, subtitle.Left);
                        Assert.AreEqual(price == "" ? caption : caption + " " + price, buy.Text);
                    }
                }
            }
            finally
            {
                AudioLooper.Properties.Settings.Default.Price = "";
            }
        }

        /// <summary>Mono here cannot open a web address: the call is made and throws.</summary>
        [Test]
        public void Buy_StartsTheBuyAddress()
        {
            using (frmPurchase dialog = Running(0))
            {
                dialog.Show();
                // PerformClick is passed as the delegate, so the exception has to come out of the
                // click itself.
                Assert.Throws<Win32Exception>(Get<Button>(dialog, "button1").PerformClick);
            }
        }

        [Test]
        public void EnterKey_RefusesEmptyAndUnknownKeysAndComesBackWhenRenMoveIsSet()
        {
            // Both flag values run, each on a fresh dialog.
            foreach (bool renMove in new[] { true, false })
            {
                using (frmPurchase dialog = Running(0))
                {
                    // Set after construction, yet still expected to decide whether the dialog
                    // comes back.
                    frmPurchase.RenMove = renMove;
                    dialog.Show();
                    List<object> seen = new List<object>();
                    // The key form is modal, so this step runs inside its loop, and the click on
                    // btnStart_Seriale below returns only after btnCancel closes it.
                    Poll(delegate
                    {
                        Form key = Application.OpenForms["frmAdeia"];
                        if (key == null || !key.Visible)
                            return false;
                        Button ok = Get<Button>(key, "btnOK");
                        Label message = Get<Label>(key, "lblMessage");
                        // The trial dialog is expected to be hidden while the key form is open.
                        seen.Add(dialog.Visible);
                        ok.PerformClick();
                        seen.Add(message.Text);
                        Get<TextBox>(key, "txtKey").Text = "ABCD-1234";
                        ok.PerformClick();
                        seen.Add(message.Text);
                        // The licence check here refuses every key, so DialogResult stays None and
                        // the form is still open for Cancel.
                        seen.Add(key.DialogResult);
                        Get<Button>(key, "btnCancel").PerformClick();
                        return true;
                    });
                    Get<Button>(dialog, "btnStart_Seriale").PerformClick();

                    Assert.AreEqual(new object[] { false, "Please enter your licence key.", "This licence key was not accepted.", DialogResult.None }, seen);
                    // After Cancel, the trial dialog comes back only when RenMove was set.
                    Assert.AreEqual(renMove, dialog.Visible);
                }
            }
        }

        [Test]
        public void ParseDate_ReadsFourteenDigitsAndRejectsOthers()
        {
            // Fourteen digits read as yyyyMMddHHmmss; the second case shows that digits after them
            // are ignored.
            Assert.AreEqual(new DateTime(2026, 2, 28, 23, 59, 7), frmPurchase.ParseDate("20260228235907"));
            Assert.AreEqual(new DateTime(2026, 2, 28, 23, 59, 7), frmPurchase.ParseDate("20260228235907123"));
            // Refused in turn: empty, thirteen digits, a letter, month 13 and 30 February.
            foreach (string bad in new[] { "", "2026022823590", "2026022823590x", "20261328000000", "20260230000000" })
                Assert.Catch(delegate { frmPurchase.ParseDate(bad); }, bad);
        }

        [Test]
        public void Quit_EndsTheApplication()
        {
            using (frmPurchase dialog = Running(30))
            {
                Poll(delegate
                {
                    // Quit is clicked from inside the modal loop; the poll ends once the dialog is
                    // hidden.
                    if (dialog.Visible)
                        Get<Button>(dialog, "not").PerformClick();
                    return !dialog.Visible;
                });
                // ShowDialog has to return for the assertion to run, so Quit must end this modal
                // loop.
                dialog.ShowDialog();
                Assert.IsFalse(dialog.Visible);
            }
        }
    }
}
