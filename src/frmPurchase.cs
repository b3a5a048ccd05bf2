/*
 * A borderless dialog that reports a running or expired trial and offers to buy, enter a key,
 * continue, or quit. The three-argument constructor parses two timestamps. It exits the process if
 * either is in the future, or if one fails to parse while a registry key exists. Otherwise it
 * derives the trial day and remaining days from a decrypted trial length and writes them into
 * label1 in the current UI language. While the trial runs it also creates frmMain once per
 * process, guarded by the static RenMove flag. A one-second timer counts down before the continue
 * button closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;
using BApp2;
using App.LogRotation;


namespace AudioLooper
{
    public class frmPurchase : CustomForm
    {
        /// <summary>
        /// Static, so it is shared by every instance; both constructors that take a message type
        /// overwrite it.
        /// </summary>
        public static DisplayMessageType1 Msg;
        /// <summary>
        /// Keeps this default unless the active-trial branch of the three-argument constructor
        /// recomputes it.
        /// </summary>
        public int TrialDay = 1;
        public int RemainingDays = 30;
        /// <summary>
        /// Seconds left before button3 is enabled; timer3 ticks every 1000 ms, so from 5 the button
        /// unlocks on the fifth tick.
        /// </summary>
        public int TimerCount = 5;
        /// <summary>
        /// Set to true the first time an active-trial form is built, so later forms do not create
        /// another frmMain. The key and purchase-flow handlers only reshow this dialog after
        /// frmAdeia when it is true. This is a separate flag from SettingsHelper.RenMove.
        /// </summary>
        public static bool RenMove = false;
        /// <summary>
        /// Holds the raw strings as passed, before ParseDate; the parsed values stay local to the
        /// constructor.
        /// </summary>
        public static string Datefrom = "";
        public static string Datelast = "";
        /// <summary>
        /// Every construction replaces this with the newest form, because the other constructors
        /// chain to the parameterless one.
        /// </summary>
        public static frmPurchase Instance = null;

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnStart_Seriale;
        private System.Windows.Forms.Button not;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components = null;

        public frmPurchase()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the chained constructors find all controls
            // created before they touch label1 or the buttons.
            Instance = this;
        }

        public frmPurchase(DisplayMessageType1 msgtype)
            : this()
        {
            // Msg is assigned after ShowExpired here, but ShowExpired does not read Msg, so the
            // order has no effect.
            if (msgtype == DisplayMessageType1.License_Expired)
            {
                ShowExpired();
            }

            Msg = msgtype;
        }

        /// <summary>
        /// The expired text and layout, shared by both constructors that take License_Expired and
        /// by a trial that has run out.
        /// </summary>
        private void ShowExpired()
        {
            label1.Text = Localizer.Decrypt(Images.TrialVersionExpired);

            // timer3 must stop as well as be hidden; otherwise its next tick at zero would enable
            // button3 again.
            this.button3.Enabled = false;
            this.button3.Visible = false;
            this.label8.Visible = false;
            this.timer3.Enabled = false;

            // The quit button takes over button3's position, so the expired layout has no gap
            // where continue used to be.
            this.not.Visible = true;
            this.not.Left = this.button3.Left;
            this.not.Top = this.button3.Top;
        }

        public frmPurchase(DisplayMessageType1 msgtype, string datefrom, string datelast)
            : this()
        {            
            Msg = msgtype;
            Datefrom = datefrom;
            Datelast = datelast;

            if (msgtype == DisplayMessageType1.License_Expired)
            {
                ShowExpired();
            }
            else if (msgtype == DisplayMessageType1.License_N_Days_Remaining)
            {
                // Falls back to now when parsing fails and the registry key is absent; both future
                // checks then pass and the elapsed days come out as 0.
                DateTime _Datefrom = DateTime.Now;
                try { _Datefrom = ParseDate(datefrom); }
                catch
                {
                    // Opens a subkey of HKEY_CURRENT_USER whose path is decrypted at run time; if
                    // it exists, a bad date ends the process.
                    RegistryKey elica = Registry.CurrentUser;
                    elica = elica.OpenSubKey(Localizer.Decrypt(Images.Reg4));
                    if (elica != null)
                    {
                        Environment.Exit(0);
                    }
                }

                DateTime _Datelast = DateTime.Now;
                try { _Datelast = ParseDate(datelast); }
                catch
                {
                    RegistryKey elica = Registry.CurrentUser;
                    elica = elica.OpenSubKey(Localizer.Decrypt(Images.Reg4));
                    if (elica != null)
                    {
                        Environment.Exit(0);
                    }
                }
                
                DateTime cd = DateTime.Now;
                // A negative CompareTo means the current time is earlier than the start stamp,
                // that is, the stamp lies in the future.
                if (cd.CompareTo(_Datefrom) < 0)
                {
                    Environment.Exit(0);
                    this.Dispose();
                    SettingsHelper.RenMove = true;
                    return;
                }

                cd = DateTime.Now;
                // The same future check applies to the last-seen stamp.
                if (cd.CompareTo(_Datelast) < 0)
                {
                    Environment.Exit(0);
                    this.Dispose();
                    SettingsHelper.RenMove = true;
                    return;
                }

                // Trial end is the start plus the decrypted day count; the trial is still active
                // while that end is now or later.
                cd = _Datefrom.AddDays(Int32.Parse(Localizer.Decrypt(Images.tdays)));
                if (cd.CompareTo(DateTime.Now) >= 0)
                {
                    cd = DateTime.Now;
                    // TimeSpan.Days counts whole days only. For a start 3 days and 5 hours ago
                    // with trial length L, TrialDay becomes 4 and RemainingDays becomes L minus 3.
                    TimeSpan r = cd.Subtract(_Datefrom);
                    int res = Int32.Parse(Localizer.Decrypt(Images.tdays)) - r.Days;

                    TrialDay = r.Days + 1;
                    RemainingDays = res;
                    // The default text; a culture named below replaces it, and any culture not
                    // listed keeps it.
                    label1.Text = Images.You_are_in_your + TrialDay.ToString() + Images.DaysRe + RemainingDays.ToString() + Images.DaysReRest;
                    // An exact match on the culture name, so a name such as it-CH or fr-CA falls
                    // back to the default text.
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "it-IT")
                    {
                        label1.Text = Images.You_are_in_y + TrialDay.ToString() + Images.DaysRei + RemainingDays.ToString() + Images.DaysRestr;
                    }
                    else
                    {
                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "fr-FR")
                        {
                            label1.Text = Images.You_are_in_ + TrialDay.ToString() + Images.DaysRef + RemainingDays.ToString() + Images.DaysRestf;
                        }
                        else
                        {
                            if (Thread.CurrentThread.CurrentUICulture.ToString() == "es-ES")
                            {
                                label1.Text = Images.DaysResSpanish11 + TrialDay.ToString() + Images.DaysResSpanishD + RemainingDays.ToString() + Images.DaysRestSpanish1;
                            }
                            else
                            {
                                if (Thread.CurrentThread.CurrentUICulture.ToString() == "nl-NL")
                                {
                                    label1.Text = Images.Vrne + TrialDay.ToString() + Images.Vrne1 + RemainingDays.ToString() + Images.Vrne2;
                                }
                                else
                                {
                                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "de-DE")
                                    {
                                        label1.Text = Images.DaysRei11 + TrialDay.ToString() + Images.DaysRei12 + RemainingDays.ToString() + Images.DaysRei13;
                                    }
                                    else
                                    {
                                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "pt-BR")
                                        {
                                            label1.Text = Images.Vrneint + TrialDay.ToString() + Images.Vrneint1 + RemainingDays.ToString() + Images.Vrneint2;
                                        }
                                        else
                                        {
                                            if (Thread.CurrentThread.CurrentUICulture.ToString() == "ru-RU")
                                            {
                                                label1.Text = Images.Differe + TrialDay.ToString() + Images.Differe1 + RemainingDays.ToString() + Images.Differe2;
                                            }
                                            else
                                            {
                                                if (Thread.CurrentThread.CurrentUICulture.ToString() == "ja-JP")
                                                {
                                                    label1.Text = Images.Vrnein + TrialDay.ToString() + Images.Vrnein1 + RemainingDays.ToString() + Images.Vrnein2;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (RenMove == false)
                    {
                        RenMove = true;
                        // frmMain is created and its timer1 enabled but is not shown here; the
                        // instance is published through frmMain.Instance.
                        frmMain n = new frmMain();
                        frmMain.Instance = n;
                        frmMain.Instance.timer1.Enabled = true;
                    }
                }
                else
                {
                    // The trial end has passed, so the form switches to the expired layout.
                    ShowExpired();
                }              
            }
        }

        private void frmPurchase_Load(object sender, EventArgs e)
        {
            this.label2.Text = Messages.Subtitle;
            // Centers label2 using its width after the subtitle text is set.
            this.label2.Left = this.Width / 2 - this.label2.Width / 2;

            // The configured price is appended to the purchase button's caption only when it is
            // not empty.
            if (AudioLooper.Properties.Settings.Default.Price != String.Empty)
            {
                this.button1.Text = this.button1.Text + " " + AudioLooper.Properties.Settings.Default.Price;
            }
            // When SettingsHelper.RenMove is already set, the process exits as soon as the form
            // loads.
            if (SettingsHelper.RenMove)
            {
                Environment.Exit(0);
                this.DialogResult = DialogResult.Cancel;
                this.Dispose();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog hides while frmAdeia runs modally, and it comes back only when RenMove is
            // true.
            this.Visible = false;

            new frmAdeia().ShowDialog();

            if (RenMove)
                this.Show();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // The count is decremented before it is displayed, so a start of 5 shows 4, 3, 2, 1
            // and 0.
            TimerCount -= 1;
            // At zero the continue button unlocks and the timer stops. The following check uses >=
            // 0, so the final tick still writes 0 into the label.
            if (TimerCount == 0)
            {   
                this.button3.Enabled = true;
                timer3.Enabled = false;
            }
            if (TimerCount >= 0)
            {
                // Only the leading part is decrypted and culture-specific; the count and the
                // surrounding pieces are the same in every language.
                this.label8.Text = Localizer.Decrypt(Images.Wait_at_par) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "it-IT")
                {
                    this.label8.Text = Localizer.Decrypt(Images.Wait_at_par_) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                }
                else
                {
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "fr-FR")
                    {
                        this.label8.Text = Localizer.Decrypt(Images.Wait_at_p) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                    }
                    else
                    {
                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "es-ES")
                        {
                            this.label8.Text = Localizer.Decrypt(Images.Waitat) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                        }
                        else
                        {
                            if (Thread.CurrentThread.CurrentUICulture.ToString() == "nl-NL")
                            {
                                this.label8.Text = Localizer.Decrypt(Images.Wai) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                            }
                            else
                            {
                                if (Thread.CurrentThread.CurrentUICulture.ToString() == "de-DE")
                                {
                                    this.label8.Text = Localizer.Decrypt(Images.Wait_at_par3) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                                }
                                else
                                {
                                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "pt-BR")
                                    {
                                        this.label8.Text = Localizer.Decrypt(Images.Waitatpar) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                                    }
                                    else
                                    {
                                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "ru-RU")
                                        {
                                            this.label8.Text = Localizer.Decrypt(Images.Wait_at_par4) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                                        }
                                        else
                                        {
                                            if (Thread.CurrentThread.CurrentUICulture.ToString() == "ja-JP")
                                            {
                                                this.label8.Text = Localizer.Decrypt(Images.Wait_at_par5) + Images.Wait_at_par1 + TimerCount.ToString() + Images.Wait_at_par2_;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK from the caller's
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The form has no border, so a one-pixel gray frame is drawn 2 pixels inside its
            // edges.
            e.Graphics.DrawRectangle(Pens.Gray, new Rectangle(2, 2, this.Width - 4, this.Height - 4));
        }

        private void button1_Purchase(object sender, EventArgs e)
        {
            // Passes the purchase address from Messages.BuyUrl to Process.Start.
            Process.Start(Messages.BuyUrl);
        }

        public static DateTime ParseDate(string datestr)
        {
            // Expects a digit string laid out as year (0-3), month (4-5), day (6-7), hour (8-9),
            // minute (10-11) and second (12-13), with anything after 14 characters ignored. A
            // shorter string throws ArgumentOutOfRangeException, non-digits throw FormatException,
            // and an impossible date throws from the DateTime constructor.
            DateTime dt = new DateTime(int.Parse(datestr.Substring(0, 4)), int.Parse(datestr.Substring(4, 2)), int.Parse(datestr.Substring(6, 2)), int.Parse(datestr.Substring(8, 2)), int.Parse(datestr.Substring(10, 2)), int.Parse(datestr.Substring(12, 2)));
            return dt;
        }

        private void btnStart_Seriale_Click(object sender, EventArgs e)
        {
            // Follows the same hide, show frmAdeia, then conditionally reshow flow as
            // button1_Click.
            this.Visible = false;

            new frmAdeia().ShowDialog();

            if (RenMove)
                this.Show();
        }

        private void not_Click(object sender, EventArgs e)
        {
            // Unlike Environment.Exit used elsewhere, Application.Exit shuts down through the
            // message loops, letting forms close normally.
            Application.Exit();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components owns timer3, so disposing the form also disposes the countdown timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. timer3 is created already enabled at 1000 ms, so the countdown starts
        /// without any call from the constructors. button1's Click is bound to button1_Purchase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchase));
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.not = new System.Windows.Forms.Button();
            this.btnStart_Seriale = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // not
            // 
            this.not.Image = Images.exit;
            resources.ApplyResources(this.not, "not");
            this.not.Name = "not";
            this.not.UseVisualStyleBackColor = true;
            this.not.Click += new System.EventHandler(this.not_Click);
            // 
            // btnStart_Seriale
            // 
            this.btnStart_Seriale.Image = Images.key1;
            resources.ApplyResources(this.btnStart_Seriale, "btnStart_Seriale");
            this.btnStart_Seriale.Name = "btnStart_Seriale";
            this.btnStart_Seriale.UseVisualStyleBackColor = true;
            this.btnStart_Seriale.Click += new System.EventHandler(this.btnStart_Seriale_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.label2.Name = "label2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.label8.Name = "label8";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Image = Images.arrow_right_blue;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gold;
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.Color.DarkBlue;
            this.button1.Image = Images.cart_icon_b_24;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Purchase);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.label3.Name = "label3";
            // 
            // frmPurchase
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label3);
            this.Controls.Add(this.not);
            this.Controls.Add(this.btnStart_Seriale);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPurchase";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.frmPurchase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
