using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;
using BApp2;


namespace AudioLooper
{
    static class Program
    {
        /// <summary>
        /// The trial's first-run and last-run dates are kept as datefrom and datelast under the
        /// decrypted Reg4 key of HKCU. datefrom is written once; datelast is now at every start.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            RegistryKey trial = Registry.CurrentUser.CreateSubKey(Localizer.Decrypt(Images.Reg4));
            string now = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            string datefrom = (string)trial.GetValue("datefrom", now);
            string datelast = (string)trial.GetValue("datelast", now);

            frmPurchase dialog = new frmPurchase(DisplayMessageType1.License_N_Days_Remaining, datefrom, datelast);
            trial.SetValue("datefrom", datefrom);
            trial.SetValue("datelast", now);
            trial.Close();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Application.Run(frmMain.Instance);
            }
        }
    }
}
