/*
 * Keeps text-box input inside numeric limits while the user types, and checks dotted IP strings
 * for parts above 255.
 */
using System;
using System.Windows.Forms;

namespace SmartKeyTool.Help
{
    public static partial class InputValueValidCheck
    {
        /// <summary>
        /// Returns true for empty text or a lone "-" (value -1), so typing can continue. Unparsable
        /// text loses its last character and yields 0. Out-of-range values are replaced by the
        /// limit; for example, 1600 with max 1500 becomes "1500" and returns false.
        /// </summary>
        public static bool CheckTextBoxValueValid(TextBox ctl, double max, double min, out int value)
        {
            value = -1;
            if (ctl.Text == "" || ctl.Text == "-")
                return true;
            if (!int.TryParse(ctl.Text, out value))
            {
                if (ctl.Text != "")
                {
                    ctl.Text = ctl.Text.Substring(0, ctl.Text.Length - 1);
                    ctl.SelectionStart = ctl.Text.Length;
                    value = 0;
                    return false;
                }
            }
            if (value > max)
            {
                ctl.Text = max.ToString();
                ctl.SelectionStart = ctl.Text.Length;
                value = (int)max;
                return false;
            }
            if (value < min)
            {
                ctl.Text = min.ToString();
                ctl.SelectionStart = ctl.Text.Length;
                value = (int)min;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns 1 if any dot-separated part exceeds 255, else 0. A non-numeric or empty part
        /// makes Convert.ToInt32 throw.
        /// </summary>
        public static int CheckIp(string ip)
        {
            int retVal = 0;
            string[] arrIP = ip.Split('.');
            for (int i = 0; i < arrIP.Length; i++)
            {
                if (Convert.ToInt32(arrIP[i]) > 255)
                {
                    retVal = 1;
                    break;
                }
            }
            return retVal;
        }
    }
}
