// Stand-in for the App.LogRotation library, which can't be had here: only the flag that
// frmPurchase sets and reads.
namespace App.LogRotation
{
    public static class SettingsHelper
    {
        public static bool RenMove = false;
    }
}
