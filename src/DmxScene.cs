/*
 * Holds one scene's name, four channel levels and fade and wait times, and copies them between
 * scene objects, data table rows and grid rows. Rows are read by position: column 0 is the name, 1
 * to 4 are the channel levels, 5 is the fade time and 6 is the wait time. UpdateRowData writes
 * back in the same order. Text cells go through StringToInt and StringToDouble, which turn text
 * they cannot read into 0 instead of throwing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public class DmxScene
    {
        public string Name { get; set; }
        public int Channel1Level { get; set; }
        public int Channel2Level { get; set; }
        public int Channel3Level { get; set; }
        public int Channel4Level { get; set; }
        public double FadeTime { get; set; }
        public double WaitTime { get; set; }

        /// <summary>
        /// Copies every field into ds one by one, so ds keeps its identity while taking this
        /// scene's values; CopyFrom does the same in the other direction.
        /// </summary>
        public void CopyTo(DmxScene ds)
        {
            ds.Name = Name;
            ds.Channel1Level = Channel1Level;
            ds.Channel2Level = Channel2Level;
            ds.Channel3Level = Channel3Level;
            ds.Channel4Level = Channel4Level;
            ds.FadeTime = FadeTime;
            ds.WaitTime = WaitTime;
        }

        public void CopyFrom(DmxScene ds)
        {
            Name = ds.Name;
            Channel1Level = ds.Channel1Level;
            Channel2Level = ds.Channel2Level;
            Channel3Level = ds.Channel3Level;
            Channel4Level = ds.Channel4Level;
            FadeTime = ds.FadeTime;
            WaitTime = ds.WaitTime;
        }

        public void UpdateSceneData(DataRow dr)
        {
            // Rows with fewer than seven columns are ignored and leave all fields unchanged.
            if (dr.ItemArray.Count() >= 7)
            {
                Name = dr[0].ToString();
                // Levels accept decimal or 0x-prefixed hex text, so "0x1F" and "31" both give 31.
                Channel1Level = StringToInt(dr[1].ToString(), 100, 0);
                Channel2Level = StringToInt(dr[2].ToString(), 100, 0);
                Channel3Level = StringToInt(dr[3].ToString(), 100, 0);
                Channel4Level = StringToInt(dr[4].ToString(), 100, 0);
                // A time of "2.5" gives 2.5, while "-1" or "301" fall outside 0 to 300 and give 0.
                FadeTime = StringToDouble(dr[5].ToString(), 300, 0);
                WaitTime = StringToDouble(dr[6].ToString(), 300, 0);
            }
        }

        public void UpdateSceneData(DataGridViewRow dr)
        {
            // Uses the same column layout and conversions as the DataRow overload, but reads the
            // grid's cell values.
            if (dr.Cells.Count >= 7)
            {
                Name = dr.Cells[0].Value.ToString();
                Channel1Level = StringToInt(dr.Cells[1].Value.ToString(), 100, 0);
                Channel2Level = StringToInt(dr.Cells[2].Value.ToString(), 100, 0);
                Channel3Level = StringToInt(dr.Cells[3].Value.ToString(), 100, 0);
                Channel4Level = StringToInt(dr.Cells[4].Value.ToString(), 100, 0);
                FadeTime = StringToDouble(dr.Cells[5].Value.ToString(), 300, 0);
                WaitTime = StringToDouble(dr.Cells[6].Value.ToString(), 300, 0);
            }
        }
        /// <summary>
        /// Writes typed numbers rather than text, so the row's columns must accept int and double
        /// values.
        /// </summary>
        public void UpdateRowData(DataRow dr)
        {
            dr[0] = Name;
            dr[1] = Channel1Level;
            dr[2] = Channel2Level;
            dr[3] = Channel3Level;
            dr[4] = Channel4Level;
            dr[5] = FadeTime;
            dr[6] = WaitTime;
        }

        /// <summary>
        /// Unparsable text and values outside min..max both return 0, so a caller cannot tell them
        /// apart from a real 0. Parsing follows the current culture's number format.
        /// </summary>
        public double StringToDouble(string s, double max, double min)
        {
            double result = 0;
            if (double.TryParse(s, out result))
            {
                if (result >= min && result <= max)
                {
                    return result;
                }
            }
            return 0;
        }

        int StringToInt(string s, int max, int min)
        {
            int result = 0;
            // Only strings longer than two characters take the hex branch; "0x" alone falls to the
            // decimal loop and returns 0 at 'x'.
            if (s.Length > 2 && s.Substring(0, 2).ToLower() == "0x")
            {
                s = s.Substring(2);
                foreach(char ch in s)
                {
                    // Each hex digit shifts the total up four bits before it is added, e.g.
                    // "0x1F": 0 -> 1 -> 16 + 15 = 31.
                    result = result << 4;
                    if (ch >= '0' && ch <='9')
                    {
                        result += ch - '0';
                    }
                    else if (ch >= 'a' && ch <= 'f')
                    {
                        result += ch - 'a' + 0xa;
                    }
                    else if (ch >= 'A' && ch <= 'F')
                    {
                        result += ch - 'A' + 0xa;
                    }
                    else
                        return 0;
                }
            }
            else
            {
                // Any character other than 0-9, including a sign or a space, makes the whole
                // result 0; an empty string returns 0 because the loop never runs.
                foreach (char ch in s)
                {
                    result = result * 10;
                    if (ch >= '0' && ch <= '9')
                    {
                        result += ch - '0';
                    }
                    else
                        return 0;
                }
            }
            return result;
        }

    }
}
