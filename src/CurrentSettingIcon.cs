/*
 * Pairs a scroll bar with a text box so that one flag enables or disables both controls together.
 */
using System.Windows.Forms;

namespace SmartKeyTool
{
    class CurrentSettingIcon
    {
        public HScrollBar CurrentScollBar
        {
            get;
            set;
        }

        public TextBox CurrentTextBox
        {
            get;
            set;
        }

        public CurrentSettingIcon(HScrollBar currentScollBar, TextBox currentTextBox)
        {
            this.CurrentScollBar = currentScollBar;
            this.CurrentTextBox = currentTextBox;
        }

        /// <summary>
        /// Reads true only when both controls are enabled, so one disabled control makes the pair
        /// read as disabled; setting writes the same value to both.
        /// </summary>
        public bool Enable
        {
            get
            {          
                if(this.CurrentScollBar.Enabled && this.CurrentTextBox.Enabled)
                {
                    return true;
                }
                else return false;
            }
            set
            {
                this.CurrentScollBar.Enabled = value;
                this.CurrentTextBox.Enabled = value;
            }
        }

    }
}
