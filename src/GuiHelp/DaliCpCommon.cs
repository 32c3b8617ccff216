using System.Drawing;
using System.Windows.Forms;

namespace SmartKeyTool.GuiHelp
{
    /// <summary>
    /// Input checks shared by the DALI pages.
    /// </summary>
    public static class DaliCpCommon
    {
        /// <summary>
        /// Checks that the box holds a whole number in min..max that is a multiple of step, and that
        /// it stands to the neighbour box as compare says (">=" or "&lt;=", at least gap apart). A
        /// null neighbour, or one that holds no number, is not compared. An empty box passes unless
        /// required is set. With markError set, a failing box is coloured red.
        /// </summary>
        public static bool ValidateNumber(bool required, bool markError, int min, int max, TextBox current, TextBox neighbour,
            string compare, int gap, int step = 1)
        {
            if (current == null)
            {
                return false;
            }
            int value;
            bool valid;
            if (current.Text.Trim().Length == 0)
            {
                valid = !required;
            }
            else if (!int.TryParse(current.Text.Trim(), out value))
            {
                valid = false;
            }
            else
            {
                valid = value >= min && value <= max && value % step == 0;
                int other;
                if (valid && neighbour != null && int.TryParse(neighbour.Text.Trim(), out other))
                {
                    if (compare == ">=")
                    {
                        valid = value >= other + gap;
                    }
                    else if (compare == "<=")
                    {
                        valid = value <= other - gap;
                    }
                }
            }
            if (!valid && markError)
            {
                current.ForeColor = Color.Red;
            }
            return valid;
        }
    }
}
