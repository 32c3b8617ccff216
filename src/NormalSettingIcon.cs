/*
 * Groups a description label, an input control and an optional unit label so they can be enabled
 * or shown as one unit. Unit is null when the two-argument constructor is used, so the setters
 * check it before writing to it. The getters look only at the description and the control: they
 * return true only when both are enabled or visible, and the unit label's own state does not
 * affect the result.
 */
using System.Windows.Forms;

namespace SmartKeyTool
{
    class NormalSettingIcon
    {
        public Label SettingDescription
        {
            get;
            set;
        }

        public Control SettingControl
        {
            get;
            set;
        }

        public Label Unit
        {
            get;
            set;
        }

        public NormalSettingIcon(Label settingDescription, Control settingControl)
        {
            SettingControl = settingControl;
            SettingDescription = settingDescription;
        }

        public NormalSettingIcon(Label settingDescription, Control settingControl, Label unit)
        {
            SettingControl = settingControl;
            SettingDescription = settingDescription;
            Unit = unit;
        }

        public bool Enable
        {
            get
            {
                if (this.SettingControl.Enabled && this.SettingDescription.Enabled)
                {
                    return true;
                }
                else return false;
            }
            set
            {
                this.SettingControl.Enabled = value;
                this.SettingDescription.Enabled = value;
                // Unit is optional, so the null check keeps the two-argument form usable.
                if (this.Unit != null)
                    this.Unit.Enabled = value;
            }
        }

        public bool Visible
        {
            get
            {
                if (this.SettingControl.Visible && this.SettingDescription.Visible)
                {
                    return true;
                }
                else return false;
            }
            set
            {
                this.SettingControl.Visible = value;
                this.SettingDescription.Visible = value;
                if (this.Unit != null)
                    this.Unit.Visible = value;
            }
        }
    }
}
