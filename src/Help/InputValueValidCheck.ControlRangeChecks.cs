/*
 * Parses the trimmed text of a WinForms input control into a number and checks it against
 * inclusive bounds. The control turns red when the check fails and black when it passes. Each
 * method returns true only for text that converts and lies in range, and passes the parsed number
 * out. If the conversion throws, the out value stays at the minimum bound; an out-of-range number
 * is still passed out as parsed. The paired-control methods also require the first number to be
 * strictly below the second. TextBoxWithUnit controls are coloured through SetTextBoxForColor
 * instead of ForeColor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SmartKeyTool.Controls;

namespace SmartKeyTool.Help
{
    public static partial class InputValueValidCheck
    {
        /// <summary>
        /// 检查输入的Int值是否有效
        /// </summary>
        /// <param name="domainUpDown">控件</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="value">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckUpDownDomainValid(DomainUpDown domainUpDown, int maxValue, int minValue, out int value)
        {
            // Surrounding spaces are trimmed, so " 42 " parses as 42.
            string color = domainUpDown.Text.Trim();

            // Preset so the out value is minValue if the conversion throws. A parsed but
            // out-of-range number such as 150 with maxValue 100 is still returned as 150.
            value = minValue;

            try
            {
                // Empty or non-numeric text throws FormatException and text beyond the int range
                // throws OverflowException; the catch below turns both into a red control and
                // false.
                value = Convert.ToInt32(color);

                // With bounds 0 and 100, the ends 0 and 100 pass and -1 and 101 fail.
                if (value > maxValue || value < minValue)
                {
                    domainUpDown.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                domainUpDown.ForeColor = Color.Red;
                return false;
            }

            // Black is set only on success, which clears a red left by an earlier failed check.
            domainUpDown.ForeColor = Color.Black;

            return true;
        }

        /// <summary>
        /// 检查输入的Int值是否有效
        /// </summary>
        /// <param name="domainUpDown">控件</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="value">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckUpDownDomainValid(DomainUpDown domainUpDown, double maxValue, double minValue, out double value)
        {
            string color = domainUpDown.Text.Trim();

            value = minValue;

            try
            {
                value = Convert.ToDouble(color);

                if (value > maxValue || value < minValue)
                {
                    domainUpDown.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                domainUpDown.ForeColor = Color.Red;
                return false;
            }

            domainUpDown.ForeColor = Color.Black;

            return true;
        }

        /// <summary>
        /// 检查输入的UInt值是否有效
        /// </summary>
        /// <param name="textBox">控件</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="value">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckTextBoxValueValid(TextBox textBox, int maxValue, int minValue, out int value)
        {
            // The single-control methods take maxValue before minValue, while the paired methods
            // below take minValue first.
            value = minValue;

            string color = textBox.Text.Trim();

            // isOK turns true only when parsing succeeded and both bounds held; the colour below
            // is chosen from it once.
            bool isOK = false;

            try
            {
                value = Convert.ToInt32(color);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                textBox.ForeColor = Color.Red;
            }
            else
            {
                textBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的UInt值是否有效
        /// </summary>
        /// <param name="textBox">控件</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="value">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckTextBoxValueValid(TextBox textBox, uint maxValue, uint minValue, out uint value)
        {
            value = minValue;

            string color = textBox.Text.Trim();

            bool isOK = false;

            try
            {
                // Text such as "-1" cannot become a uint, so it throws OverflowException and fails
                // like any other bad input.
                value = Convert.ToUInt32(color);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                textBox.ForeColor = Color.Red;
            }
            else
            {
                textBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的UShort值是否有效
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool CheckTextBoxValueValid(TextBox textBox, ushort maxValue, ushort minValue, out ushort value)
        {
            value = minValue;

            string color = textBox.Text.Trim();

            bool isOK = false;

            try
            {
                // Numbers above the ushort range, such as 70000, overflow during conversion and
                // are caught before any comparison with maxValue.
                value = Convert.ToUInt16(color);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                textBox.ForeColor = Color.Red;
            }
            else
            {
                textBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的Byte值是否有效
        /// </summary>
        /// <param name="textBox">控件</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="value">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckTextBoxValueValid(TextBox textBox, byte maxValue, byte minValue, out byte value)
        {
            value = minValue;

            string color = textBox.Text.Trim();

            bool isOK = false;

            try
            {
                // Text above 255 overflows byte, so "300" fails in the conversion itself.
                value = Convert.ToByte(color);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                textBox.ForeColor = Color.Red;
            }
            else
            {
                textBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的Ulong值是否有效
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool CheckTextBoxValueValid(TextBox textBox, ulong maxValue, ulong minValue, out ulong value)
        {
            value = minValue;

            string color = textBox.Text.Trim();

            bool isOK = false;

            try
            {
                // A negative number overflows ulong here and fails through the catch.
                value = Convert.ToUInt64(color);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                textBox.ForeColor = Color.Red;
            }
            else
            {
                textBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的Double值是否有效
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool CheckTextBoxValueValid(TextBox textBox, double maxValue, double minValue, out double value)
        {
            value = minValue;

            string color = textBox.Text.Trim();

            bool isOK = false;

            try
            {
                // Accepts fractions and exponent forms such as "1e3", parsed with the current
                // culture.
                value = Convert.ToDouble(color);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                textBox.ForeColor = Color.Red;
            }
            else
            {
                textBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入框输入的Int值是否有效
        /// </summary>
        /// <param name="minTextBox">控件</param>
        /// <param name="maxTextBox">控件</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minOutValue">返回的值</param>
        /// <param name="maxOutValue">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckDoubleTextBoxValid(TextBox minTextBox, TextBox maxTextBox, int minValue, int maxValue, out int minOutValue, out int maxOutValue)
        {
            // Both controls are read before either is converted. The pair must satisfy minValue <=
            // first < second <= maxValue.
            string min = minTextBox.Text.Trim();
            string max = maxTextBox.Text.Trim();

            // If the first conversion throws, both out values keep the bounds. If only the second
            // throws, minOutValue already holds the parsed first number.
            minOutValue = minValue;
            maxOutValue = maxValue;

            try
            {
                minOutValue = Convert.ToInt32(min);

                maxOutValue = Convert.ToInt32(max);

                // Equal numbers fail too: "10" in both boxes turns both red even though 10 lies
                // inside the bounds.
                if (minOutValue >= maxOutValue)
                {
                    maxTextBox.ForeColor = Color.Red;
                    minTextBox.ForeColor = Color.Red;
                    return false;
                }

                // A bound failure colours only the box at fault and returns at once, so the other
                // box keeps its earlier colour. With bounds 0..100, "-5" and "50" turn only the
                // first box red.
                if (minOutValue < minValue)
                {
                    minTextBox.ForeColor = Color.Red;
                    return false;
                }

                // Checked last, so "5" and "200" with bounds 0..100 turn only the second box red.
                if (maxOutValue > maxValue)
                {
                    maxTextBox.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                // A conversion failure in either box turns both red, since the catch does not
                // track which conversion threw.
                maxTextBox.ForeColor = Color.Red;
                minTextBox.ForeColor = Color.Red;
                return false;
            }


            // Both boxes are reset to black only after all three checks pass.
            maxTextBox.ForeColor = Color.Black;
            minTextBox.ForeColor = Color.Black;

            return true;
        }

        /// <summary>
        /// 检查输入框输入的double值是否有效
        /// </summary>
        /// <param name="minTextBox">控件</param>
        /// <param name="maxTextBox">控件</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minOutValue">返回的值</param>
        /// <param name="maxOutValue">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckDoubleTextBoxValid(TextBox minTextBox, TextBox maxTextBox, double minValue, double maxValue, out double minOutValue, out double maxOutValue)
        {
            string min = minTextBox.Text.Trim();
            string max = maxTextBox.Text.Trim();

            minOutValue = minValue;
            maxOutValue = maxValue;

            try
            {
                // Same order of checks as the int pair, with decimal parsing that depends on the
                // current culture. 0.5 and 0.6 within bounds 0..1 pass.
                minOutValue = Convert.ToDouble(min);

                maxOutValue = Convert.ToDouble(max);

                // The first number must be strictly below the second, so 0.5 and 0.5 fail.
                if (minOutValue >= maxOutValue)
                {
                    maxTextBox.ForeColor = Color.Red;
                    minTextBox.ForeColor = Color.Red; return false;
                }

                if (minOutValue < minValue)
                {
                    minTextBox.ForeColor = Color.Red;
                    return false;
                }

                if (maxOutValue > maxValue)
                {
                    maxTextBox.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                maxTextBox.ForeColor = Color.Red;
                minTextBox.ForeColor = Color.Red;
                return false;
            }


            maxTextBox.ForeColor = Color.Black;
            minTextBox.ForeColor = Color.Black;

            return true;
        }

        /// <summary>
        /// 检查输入框输入的Int值是否有效
        /// </summary>
        /// <param name="minTextBox">控件</param>
        /// <param name="maxTextBox">控件</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minOutValue">返回的值</param>
        /// <param name="maxOutValue">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckDoubleUpDownDomainValid(DomainUpDown minTextBox, DomainUpDown maxTextBox, int minValue, int maxValue, out int minOutValue, out int maxOutValue)
        {
            // Same checks and colouring as the TextBox pair, applied to the text shown in each
            // DomainUpDown.
            string min = minTextBox.Text.Trim();
            string max = maxTextBox.Text.Trim();

            minOutValue = minValue;
            maxOutValue = maxValue;

            try
            {
                // A fractional entry such as "2.5" throws FormatException here and turns both
                // controls red.
                minOutValue = Convert.ToInt32(min);

                maxOutValue = Convert.ToInt32(max);

                if (minOutValue >= maxOutValue)
                {
                    maxTextBox.ForeColor = Color.Red;
                    minTextBox.ForeColor = Color.Red;
                    return false;
                }

                if (minOutValue < minValue)
                {
                    minTextBox.ForeColor = Color.Red;
                    return false;
                }

                if (maxOutValue > maxValue)
                {
                    maxTextBox.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                maxTextBox.ForeColor = Color.Red;
                minTextBox.ForeColor = Color.Red;
                return false;
            }


            maxTextBox.ForeColor = Color.Black;
            minTextBox.ForeColor = Color.Black;

            return true;
        }

        /// <summary>
        /// 检查输入框输入的double值是否有效
        /// </summary>
        /// <param name="minTextBox">控件</param>
        /// <param name="maxTextBox">控件</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minOutValue">返回的值</param>
        /// <param name="maxOutValue">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckDoubleUpDownDomainValid(DomainUpDown minTextBox, DomainUpDown maxTextBox, double minValue, double maxValue, out double minOutValue, out double maxOutValue)
        {
            string min = minTextBox.Text.Trim();
            string max = maxTextBox.Text.Trim();

            minOutValue = minValue;
            maxOutValue = maxValue;

            try
            {
                // Fractions are accepted here, so 2.5 and 3 within bounds 0..10 pass.
                minOutValue = Convert.ToDouble(min);

                maxOutValue = Convert.ToDouble(max);

                if (minOutValue >= maxOutValue)
                {
                    maxTextBox.ForeColor = Color.Red;
                    minTextBox.ForeColor = Color.Red;
                    return false;
                }

                if (minOutValue < minValue)
                {
                    minTextBox.ForeColor = Color.Red;
                    return false;
                }

                if (maxOutValue > maxValue)
                {
                    maxTextBox.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                maxTextBox.ForeColor = Color.Red;
                minTextBox.ForeColor = Color.Red;
                return false;
            }


            maxTextBox.ForeColor = Color.Black;
            minTextBox.ForeColor = Color.Black;

            return true;
        }

        /// <summary>
        /// 检查输入的Double值是否有效
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <returns></returns>
        public static bool CheckComboBoxValueValid(ComboBox comboBox, double maxValue, double minValue, out double value)
        {
            value = minValue;

            // ComboBox.Text holds either a typed entry or the selected item's text, and both are
            // parsed the same way.
            string allValue = comboBox.Text.Trim();

            bool isOK = false;

            try
            {
                value = Convert.ToDouble(allValue);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                // Only ForeColor changes; the text and selection stay as the user left them.
                comboBox.ForeColor = Color.Red;
            }
            else
            {
                comboBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的Int值是否有效
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <returns></returns>
        public static bool CheckComboBoxValueValid(ComboBox comboBox, int maxValue, int minValue, out int value)
        {
            value = minValue;

            string allValue = comboBox.Text.Trim();

            bool isOK = false;

            try
            {
                // A fractional entry such as "2.5" fails in this int method even when it lies
                // inside the bounds.
                value = Convert.ToInt32(allValue);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                comboBox.ForeColor = Color.Red;
            }
            else
            {
                comboBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的Double值是否有效
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <returns></returns>
        public static bool CheckUserComboBoxValueValid(UserComboBox comboBox, double maxValue, double minValue, out double value)
        {
            value = minValue;

            // Same flow as the ComboBox method, applied to a UserComboBox through its Text and
            // ForeColor.
            string allValue = comboBox.Text.Trim();

            bool isOK = false;

            try
            {
                value = Convert.ToDouble(allValue);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                comboBox.ForeColor = Color.Red;
            }
            else
            {
                comboBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的Int值是否有效
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <returns></returns>
        public static bool CheckUserComboBoxValueValid(UserComboBox comboBox, int maxValue, int minValue, out int value)
        {
            value = minValue;

            string allValue = comboBox.Text.Trim();

            bool isOK = false;

            try
            {
                // Non-integer text throws here and lands in the catch, so isOK stays false.
                value = Convert.ToInt32(allValue);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                comboBox.ForeColor = Color.Red;
            }
            else
            {
                comboBox.ForeColor = Color.Black;
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的Int值是否有效
        /// </summary>
        /// <param name="textBox">控件</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="value">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckTextBoxWithUnitValueValid(TextBoxWithUnit textBox, int maxValue, int minValue, out int value)
        {
            value = minValue;

            // TextBoxWithUnit.Text is trimmed and parsed exactly like a TextBox's text.
            string color = textBox.Text.Trim();

            bool isOK = false;

            try
            {
                value = Convert.ToInt32(color);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                // Colour is set through SetTextBoxForColor, not ForeColor.
                textBox.SetTextBoxForColor(Color.Red);
            }
            else
            {
                textBox.SetTextBoxForColor(Color.Black);
            }

            return isOK;
        }

        /// <summary>
        /// 检查输入的Double值是否有效
        /// </summary>
        /// <param name="textBox">控件</param>
        /// <param name="maxValue">最大值：包含</param>
        /// <param name="minValue">最小值：包含</param>
        /// <param name="value">返回的值</param>
        /// <returns>True:有效</returns>
        public static bool CheckTextBoxWithUnitValueValid(TextBoxWithUnit textBox, double maxValue, double minValue, out double value)
        {
            value = minValue;

            string color = textBox.Text.Trim();

            bool isOK = false;

            try
            {
                // Decimal text is parsed with the current culture, so 2.5 within bounds 0..10
                // passes.
                value = Convert.ToDouble(color);

                if (value > maxValue || value < minValue)
                {
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch (Exception)
            {
                isOK = false;
            }

            if (!isOK)
            {
                textBox.SetTextBoxForColor(Color.Red);
            }
            else
            {
                textBox.SetTextBoxForColor(Color.Black);
            }

            return isOK;
        }
    }
}
