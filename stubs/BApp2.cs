// Stand-in for the BApp2 library, which can't be had here. CustomForm is a plain Form.
// Localizer.Decrypt hands the stored value back unchanged: it is no decoder, since the program's
// string decryption is not rebuilt; the entries read through it hold placeholders.
using System.Windows.Forms;

namespace BApp2
{
    public class CustomForm : Form
    {
    }

    public static class Localizer
    {
        public static string Decrypt(string value)
        {
            return value;
        }
    }
}
