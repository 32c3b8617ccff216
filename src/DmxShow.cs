/*
 * Keeps a DMX show in memory: master dimmer, speed, and a list of scenes, each with a name, four
 * channel levels, a fade time and a wait time. LoadData reads a comma-separated text file. Its
 * first line holds master dimmer and speed, and each later line holds one scene of eight fields.
 * SaveData writes the same layout back to Path. UpdateTable copies the scenes into a seven-column
 * DataTable for editing, and UpdateShowFromTable copies the table back. Edits made to Table reach
 * the file only after that call and then SaveData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SmartKeyTool
{
    public class DmxShow
    {
        /// <summary>
        /// Target of SaveData. LoadData reads from its own argument and does not set this.
        /// </summary>
        public string Path { get; set; }
        public string Name { get; set; }
        public bool DataLoaded { get; set; }
        /// <summary>
        /// Set to true by UpdateShowFromTable.
        /// </summary>
        public bool Changed { get; set; }
        public int MasterDimmer { get; set; }
        public int Speed { get; set; }
        public List<DmxScene> ListDmxScene { get; set; }
        public DataTable Table { get; set; }


        /// <summary>
        /// Column captions, in the order UpdateTable creates them. UpdateShowFromTable reads cells
        /// by position 0 to 6, so this order must match.
        /// </summary>
        private string Header0 = "Scene Name";
        private string Header1 = "Channel 1(%)";
        private string Header2 = "Channel 2(%)";
        private string Header3 = "Channel 3(%)";
        private string Header4 = "Channel 4(%)";
        private string Header5 = "Fade Time(s)";
        private string Header6 = "Wait Time(s)";

        public DmxShow()
        {
            DataLoaded = false;
            ListDmxScene = new List<DmxScene>();
        }

        /// <summary>
        /// Accepts only whole numbers from 0 to 100 inclusive. Strings such as "50.5" or "101" fail
        /// and leave level at 0.
        /// </summary>
        public bool StringToLevel(string s, out int level)
        {
            level = 0;
            int i = 0;
            if (int.TryParse(s, out i))
            {
                if (i >= 0 && i <= 100)
                {
                    level = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Inclusive range check. On failure level is 0 and the method returns false.
        /// </summary>
        public bool StringToDouble(string s, double max, double min, out double level)
        {
            level = 0;
            double i = 0;
            if (double.TryParse(s, out i))
            {
                if (i >= min && i <= max)
                {
                    level = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns 0 both for an out-of-range or unparsable string and for a real 0, so callers
        /// can't tell these apart.
        /// </summary>
        public double StringToDouble(string s, double max, double min)
        {
            double i = 0;
            if (double.TryParse(s, out i))
            {
                if (i >= min && i <= max)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Parses hex after a "0x" or "0X" prefix and decimal otherwise, one digit at a time:
        /// "0x1F" gives 1*16+15 = 31 and "42" gives 42. Any other character, including a sign or a
        /// space, returns 0. An empty string and a bare "0x" also return 0.
        /// </summary>
        private int StringToInt(string s, int max, int min)
        {
            int i = 0;
            if (s.Length > 2 && s.Substring(0, 2).ToLower() == "0x")
            {
                s = s.Substring(2);
                foreach (char e in s)
                {
                    i = i << 4;
                    if (e >= '0' && e <= '9')
                    {
                        i += e - '0';
                    }
                    else if (e >= 'a' && e <= 'f')
                    {
                        i += e - 'a' + 10;
                    }
                    else if (e >= 'A' && e <= 'F')
                    {
                        i += e - 'A' + 10;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            else
            {
                foreach (char e in s)
                {
                    i = i * 10;
                    if (e >= '0' && e <= '9')
                    {
                        i += e - '0';
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Rebuilds the scene list from the table's rows, reading cells by position. The list is
        /// cleared first, so a cell that Convert can't turn into a number throws out of here with
        /// only the earlier rows in the list. Values aren't range-checked here; SaveData clamps
        /// them later.
        /// </summary>
        public void UpdateShowFromTable()
        {
            Changed = true;
            ListDmxScene.Clear();
            if (Table != null)
            {
                foreach (DataRow row in Table.Rows)
                {
                    DmxScene scene = new DmxScene();
                    scene.Name = row[0].ToString();
                    scene.Channel1Level = Convert.ToInt16(row[1].ToString());
                    scene.Channel2Level = Convert.ToInt16(row[2].ToString());
                    scene.Channel3Level = Convert.ToInt16(row[3].ToString());
                    scene.Channel4Level = Convert.ToInt16(row[4].ToString());
                    scene.FadeTime = Convert.ToDouble(row[5].ToString());
                    scene.WaitTime = Convert.ToDouble(row[6].ToString());

                    ListDmxScene.Add(scene);
                }
            }
        }

        /// <summary>
        /// Clamps i into [min, max]: CheckInt(120, 100, 0) gives 100 and CheckInt(0, 9, 1) gives 1.
        /// </summary>
        public int CheckInt(int i, int max, int min)
        {
            if (i > max) i = max;
            if (i < min) i = min;

            return i;
        }

        public bool SaveData(out string error)
        {
            error = "";
            try
            {
                string s = "";
                // The clamped master dimmer, speed and channel levels are written back to the
                // objects, so saving also corrects the in-memory show.
                MasterDimmer = CheckInt(MasterDimmer,100,0);
                Speed = CheckInt(Speed, 9, 1);
                s = s + MasterDimmer.ToString() + "," + Speed.ToString() + "\r\n";
                foreach (var scene in ListDmxScene)
                {
                    scene.Channel1Level = CheckInt(scene.Channel1Level, 100, 0);
                    scene.Channel2Level = CheckInt(scene.Channel2Level, 100, 0);
                    scene.Channel3Level = CheckInt(scene.Channel3Level, 100, 0);
                    scene.Channel4Level = CheckInt(scene.Channel4Level, 100, 0);
                    // Fade and wait times are capped at 300 only in the written text. The scenes
                    // keep their own values, and negative values pass through.
                    double fadeTime0 = scene.FadeTime;
                    if (fadeTime0 > 300) fadeTime0 = 300;
                    double waitTime0 = scene.WaitTime;
                    if (waitTime0 > 300) waitTime0 = 300;
                    // The trailing ",0" makes eight fields, the count LoadData requires. A name
                    // containing a comma gives more fields, and LoadData then rejects that line.
                    s = s + scene.Name + "," + scene.Channel1Level.ToString() + "," + scene.Channel2Level.ToString() + "," + scene.Channel3Level.ToString() + "," + scene.Channel4Level.ToString() + "," + fadeTime0.ToString() + "," + waitTime0.ToString() + ",0\r\n";
                }
                // Any failure here or above, including a file write error, is reported through
                // error with a false result.
                File.WriteAllText(Path, s);
            }
            catch (Exception e)
            {
                error = e.Message.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scenes are appended to ListDmxScene without clearing it first. File read errors are not
        /// caught and reach the caller. An empty file returns true with nothing read.
        /// </summary>
        public bool LoadData(string path, out string ErrStr)
        {
            ErrStr = "";
            int i;
            double t;
            string[] s = File.ReadAllLines(path);
            if (s.Count() > 0)
            {
                // The header needs at least two fields: master dimmer from 0 to 100, then speed
                // from 1 to 9. Any other value ends the load with an error message.
                string[] sArray = s[0].Split(',');
                if (sArray.Count() >= 2)
                {
                    if (int.TryParse(sArray[0], out i))
                    {
                        if (i >= 0 && i <= 100)
                        {
                            MasterDimmer = i;
                        }
                        else
                        {
                            ErrStr = "Master Dimmer Error: " + sArray[0];
                            return false;
                        }
                    }
                    else
                    {
                        ErrStr = "Master Dimmer Error: " + sArray[0];
                        return false;
                    }

                    if (int.TryParse(sArray[1], out i))
                    {
                        if (i >= 1 && i <= 9)
                        {
                            Speed = i;
                        }
                        else
                        {
                            ErrStr = "Speed Error: " + sArray[1];
                            return false;
                        }
                    }
                    else
                    {
                        ErrStr = "Speed Error: " + sArray[1];
                        return false;
                    }

                    // Scene lines start at index 1, which is also the number shown in a scene
                    // error. A line that doesn't split into exactly eight fields, blank lines
                    // included, stops the load, and scenes already added remain.
                    for (int index = 1; index < s.Count(); index++)
                    {
                        sArray = s[index].Split(',');
                        if (sArray.Count() == 8)
                        {
                            DmxScene scene = new DmxScene();
                            scene.Name = sArray[0];
                            // ok chains the checks so parsing stops at the first bad field. A line
                            // with a bad level or time is dropped without an error. The eighth
                            // field is never read.
                            bool ok = true;
                            if (ok && StringToLevel(sArray[1], out i))
                            {
                                scene.Channel1Level = i;
                            }
                            else
                                ok = false;
                            if (ok && StringToLevel(sArray[2], out i))
                            {
                                scene.Channel2Level = i;
                            }
                            else
                                ok = false;
                            if (ok && StringToLevel(sArray[3], out i))
                            {
                                scene.Channel3Level = i;
                            }
                            else
                                ok = false;
                            if (ok && StringToLevel(sArray[4], out i))
                            {
                                scene.Channel4Level = i;
                            }
                            else
                                ok = false;
                            if (ok && StringToDouble(sArray[5], 300, 0, out t))
                            {
                                scene.FadeTime = t;
                            }
                            else
                                ok = false;
                            if (ok && StringToDouble(sArray[6], 300, 0, out t))
                            {
                                scene.WaitTime = t;
                            }
                            else
                                ok = false;
                            if (ok)
                            {
                                ListDmxScene.Add(scene);
                            }
                        }
                        else
                        {
                            ErrStr = "Scene Error, index: " + index.ToString();
                            return false;
                        }
                    }
                }
                else
                {
                    ErrStr = "Data Error!";
                    return false;
                }

            }
            // Reached only when every line passed the field-count check, or when the file was
            // empty.
            DataLoaded = true;
            return true;
        }

        /// <summary>
        /// Creates the seven columns on first use only; later calls clear the rows and refill them
        /// from the scene list. Always returns true.
        /// </summary>
        public bool UpdateTable()
        {
            if (Table == null)
            {
                Table = new DataTable();
                Table.Columns.Add(Header0);
                Table.Columns.Add(Header1);
                Table.Columns.Add(Header2);
                Table.Columns.Add(Header3);
                Table.Columns.Add(Header4);
                Table.Columns.Add(Header5);
                Table.Columns.Add(Header6);
            }
            Table.Rows.Clear();
            foreach (var scene in ListDmxScene)
            {
                DataRow row = Table.NewRow();
                row[0] = scene.Name;
                row[1] = scene.Channel1Level;
                row[2] = scene.Channel2Level;
                row[3] = scene.Channel3Level;
                row[4] = scene.Channel4Level;
                row[5] = scene.FadeTime;
                row[6] = scene.WaitTime;
                Table.Rows.Add(row);
            }
            return true;
        }
    }
}
