/*
 * Edits the light shows of a DMX device panel: a list box holds one entry for the device's own
 * show and one per CSV file in the Dmx\SceneFiles folder under the startup path, and the chosen
 * show's DataTable is bound to a grid with a name column, four channel levels (0 to 100) and two
 * more numeric columns (0 to 300). Four sliders mirror the channel columns of the first selected
 * row, and each slider drag writes back into that row. Context menu handlers insert, add, delete,
 * move, cut, copy and paste rows in the table and then call UpdateShowFromTable to push the table
 * back into the DmxShow. The flags ShowSceneChanged and LastShowIndex let a switch of show flush
 * pending edits into the show being left. Reading the device's show runs ReadShowScene on a worker
 * thread behind a modal progress form, and the callback returns all UI work to the UI thread with
 * Invoke.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using ElriMex.Controls;
using SmartKeyTool.ProtocolHandle;

namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Runs when channel slider number index (0 to 3) changes, and marks the show as changed.
        /// It copies the slider's value to its label as a percentage, then rebuilds
        /// dimmingDictionary in the same enumeration order with the entry at that position replaced
        /// by this slider and label pair. For example, index 2 replaces the third pair and copies
        /// the other pairs unchanged. If the dictionary has fewer than index + 1 entries, no pair
        /// is replaced.
        /// </summary>
        private void SetSceneLevel(int index)
        {
            ShowSceneChanged = true;
            CustomSilder sld = ListDmxSceneSlider[index];
            Label lab = ListDmxSceneLab[index];
            int value = sld.Value;
            // A value outside 0 to 100 leaves the label showing its previous text.
            if (value >= 0 && value <= 100) 
            {
                lab.Text = value.ToString() + "%";
            }
            // The entry is replaced by its position in enumeration order, not looked up by key, so
            // the position of each pair must match the slider index.
            Dictionary<CustomSilder, Label> dicTmp = new Dictionary<CustomSilder, Label>();
            int i = 0;
            foreach (KeyValuePair<CustomSilder, Label> item in dimmingDictionary)
            {
                if (i == index)
                {
                    dicTmp.Add(sld, lab);
                }
                else
                {
                    dicTmp.Add(item.Key, item.Value);
                }
                i++;
            }
            // The old instance is emptied before the field is pointed at the rebuilt one, so any
            // other holder of the old reference sees an empty dictionary.
            dimmingDictionary.Clear();
            dimmingDictionary = dicTmp;
        }

        /// <summary>
        /// The four ValueChanged handlers differ only in the index they pass, which matches the
        /// slider's position in ListDmxSceneSlider.
        /// </summary>
        private void sldSceneCh1Level_ValueChanged(object sender, EventArgs e)
        {
            SetSceneLevel(0);
        }

        private void sldSceneCh2Level_ValueChanged(object sender, EventArgs e)
        {
            SetSceneLevel(1);
        }

        private void sldSceneCh3Level_ValueChanged(object sender, EventArgs e)
        {
            SetSceneLevel(2);
        }

        private void sldSceneCh4Level_ValueChanged(object sender, EventArgs e)
        {
            SetSceneLevel(3);
        }

        /// <summary>
        /// Prepares the show editor. It fills the level scale list, registers the sliders and
        /// labels in channel order, sets every slider to 100, collects the CSV file names, and then
        /// fills lbShow and ListDmxShowFile so that the two stay index-aligned.
        /// </summary>
        private void DmxShowInit()
        {
            // Adds the 256 items 0 to 255.
            for (int i = 0; i < 256; i++)
            {
                dudLEvelScale.Items.Add(i);
            }

            // Position i in these two lists is channel i + 1. It is also grid column i + 1 and the
            // index used by SetSceneLevel and the Scroll handlers, so the order must stay Ch1 to
            // Ch4.
            ListDmxSceneSlider.Add(sldSceneCh1Level);
            ListDmxSceneSlider.Add(sldSceneCh2Level);
            ListDmxSceneSlider.Add(sldSceneCh3Level);
            ListDmxSceneSlider.Add(sldSceneCh4Level);
            ListDmxSceneLab.Add(labDmxSceneCh1Level);
            ListDmxSceneLab.Add(labDmxSceneCh2Level);
            ListDmxSceneLab.Add(labDmxSceneCh3Level);
            ListDmxSceneLab.Add(labDmxSceneCh4Level);

            for (int i = 0; i < ListDmxSceneSlider.Count; i++)
            {
                ListDmxSceneSlider[i].Value = 100;
            }
            // Scene files are looked up in Dmx\SceneFiles under this folder, and file shows get
            // their Path from here.
            MyDocPath = Application.StartupPath;
            
            if (Directory.Exists(MyDocPath + "\\Dmx\\SceneFiles"))
            {
                string[] strArray = Directory.GetFiles(MyDocPath + "\\Dmx\\SceneFiles");
                foreach (string path in strArray)
                {
                    // The extension test ignores case, so "show.CSV" is accepted. The length test
                    // keeps Substring from failing on paths shorter than four characters.
                    if (path.Length > 4 && path.Substring(path.Length - 4).ToLower() == ".csv")
                    {
                        string name = path;
                        // Under Mono the folder part ends with '/'.
                        int index = path.LastIndexOfAny(new char[] { '\\', '/' });
                        // If no separator is found, or the only one is at position 0, the full
                        // path is used as the display name.
                        if (index > 0)
                        {
                            name = path.Substring(index + 1);
                        }
                        ListDmxSceneFileName.Add(name);
                    }
                }
            }
            // Slot 0 of both lbShow and ListDmxShowFile is always the device entry, and file N
            // sits at slot N + 1 in both. All other code indexes ListDmxShowFile with the list box
            // index.
            {
                // When the device parameters carry scene data, slot 0 shows the device's name and
                // holds its Show. Otherwise slot 0 is a placeholder named "Current Device" holding
                // an empty DmxShow.
                if (dmxRdmDeviceParameter != null && dmxRdmDeviceParameter.SceneData != null)
                {
                    if(dmxRdmDeviceParameter.Name == "" || dmxRdmDeviceParameter.Name == "")
                    {
                        // A device with no name gets "Dmx " followed by its address, for example
                        // "Dmx 12".
                        dmxRdmDeviceParameter.Name = "Dmx " + dmxRdmDeviceParameter.GetDeviceAddress();
                    }                    
                    lbShow.Items.Add(dmxRdmDeviceParameter.Name);
                    ListDmxShowFile.Add(dmxRdmDeviceParameter.Show);
                    // Nothing is selected at start-up, so no show is loaded until the user picks
                    // one. lbShow_SelectedIndexChanged does all the loading.
                    lbShow.SelectedIndex = -1;
                    dgvDmxScene.DataSource = null;
                }
                else
                {
                    lbShow.Items.Add("Current Device");
                    DmxShow ds = new DmxShow();
                    ListDmxShowFile.Add(ds);
                    lbShow.SelectedIndex = -1;
                }
                foreach (string str2 in this.ListDmxSceneFileName)
                {
                    // A file show starts with only its name and full path.
                    // lbShow_SelectedIndexChanged loads its data the first time it is selected.
                    DmxShow show = new DmxShow();
                    show.Name = str2;
                    show.Path = MyDocPath + "\\Dmx\\SceneFiles\\" + str2;
                    lbShow.Items.Add(str2);
                    ListDmxShowFile.Add(show);
                }
            }
        }

        private void lvShow_Click(object sender, EventArgs e)
        {

        }

        private void lvShow_ColumnClick(object sender, ColumnClickEventArgs e)
        {

        }

        /// <summary>
        /// Checks and cleans the cell that was just edited. An empty name becomes SceneName
        /// followed by the row index, so a blank name in row 3 becomes SceneName + "3". Channel
        /// columns 1 to 4 become integers clamped to 0 to 100. For example, "150" becomes 100, "-5"
        /// becomes 0, and "abc" or "12.5" fail Convert.ToInt32 and leave 0. Columns after 4 become
        /// doubles clamped to 0 to 300. The edit is then marked as a change and copied to the
        /// sliders.
        /// </summary>
        private void dgvDmxScene_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object ob = dgvDmxScene.CurrentCell.Value;
            DataGridView dgv = (DataGridView)sender;
            if (e.ColumnIndex == 0)
            {
                if (string.IsNullOrEmpty(ob.ToString()))
                {
                    dgv.CurrentCell.Value = SceneName + e.RowIndex.ToString();
                }
            }
            else if (e.ColumnIndex <= 4 && e.ColumnIndex > 0)
            {
                int value = 0;
                if (!string.IsNullOrWhiteSpace(ob.ToString()))
                {
                    try
                    {
                        // If the conversion throws, the catch leaves value at 0, so any text that
                        // cannot be parsed is stored as 0.
                        value = Convert.ToInt32(ob.ToString());
                        if (value > 100)
                        {
                            value = 100;
                        }
                        if (value < 0)
                        {
                            value = 0;
                        }
                    }
                    catch (Exception) { }
                }
                dgv.CurrentCell.Value = value;
            }
            else if (e.ColumnIndex > 4)
            {
                double value = 0;
                if (!string.IsNullOrWhiteSpace(ob.ToString()))
                {
                    try
                    {
                        value = Convert.ToDouble(ob);
                        if (value > 300.0)
                        {
                            value = 300.0;
                        }
                        if (value < 0.0)
                        {
                            value = 0.0;
                        }
                    }
                    catch (Exception) { }
                }
                dgv.CurrentCell.Value = value;
            }
            // The sliders are refreshed from the corrected value, not from the raw text typed in.
            ShowSceneChanged = true;
            UpdateSliderFromGridView();
            // Clearing Editing lets Save run again. CellBeginEdit sets it.
            Editing = false;
        }

        /// <summary>
        /// Returns the parsed number only when it lies within min and max. Out-of-range or
        /// unparsable text gives 0 and is not clamped, so "350" with a maximum of 300 gives 0.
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

        /// <summary>
        /// Parses decimal text, or hex text with an "0x" prefix in either case, by hand. Any
        /// character that is not a digit returns 0 at once. A parsed value is clamped to min and
        /// max, so "250" with a maximum of 100 gives 100, and "0x1F" gives 1 and then 1*16+15 = 31.
        /// An empty string parses to 0 and is then clamped.
        /// </summary>
        private int StringToInt(string s, int max, int min)
        {
            int result = 0;
            // The prefix must be followed by at least one character. "0x" alone takes the decimal
            // branch and returns 0 at the 'x'.
            if (s.Length > 2 && s.Substring(0, 2).ToLower() == "0x")
            {
                s = s.Substring(2);
                foreach (char c in s)
                {
                    // Each hex digit shifts the value built so far left by four bits, which
                    // multiplies it by 16.
                    result = result << 4;
                    if (c >= '0' && c <= '9')
                    {
                        result = result + (c - '0');
                    }
                    else if (c >= 'a' && c <= 'f')
                    {
                        // Letters a to f add 10 to 15 on top of their offset from 'a'.
                        result = (result + (c - 'a')) + 10;
                    }
                    else if (c >= 'A' && c <= 'F')
                    {
                        result = (result + (c - 'A')) + 10;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            else
            {
                foreach (char c in s)
                {
                    result = result * 10;
                    if (c >= '0' && c <= '9') 	 
                    {
                        result = result + (c - '0'); 	 
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
                
            // The clamp runs only for fully parsed input. The early returns of 0 skip it.
            if(result < min)
                result = min;
            if (result > max)
                result = max;
            return result;
        }

        /// <summary>
        /// Copies channel columns 1 to 4 of the first selected row to the four sliders.
        /// </summary>
        private void UpdateSliderFromGridView()
        {
            if (dgvDmxScene.SelectedRows != null && dgvDmxScene.SelectedRows.Count > 0)
            {
                DataGridViewCell cell;
                // DgvRefresh is lowered before the sliders are set from the row.
                this.DgvRefresh = false;
                int i;
                for (i = 0; i < 4; i++)
                {
                    cell = dgvDmxScene.SelectedRows[0].Cells[i + 1];
                    // The cell text goes through StringToInt with bounds 100 and 0, so a cell
                    // holding 150 puts the slider at 100.
                    int value = StringToInt(cell.Value.ToString(), 100, 0);
                    ListDmxSceneSlider[i].Value = value;
                }
            }
        }

        private void dgvDmxScene_SelectionChanged(object sender, EventArgs e)
        {
            UpdateSliderFromGridView();

        }

        /// <summary>
        /// Writes channel 1's slider value into column 1 of the first selected row. ChangeScroll is
        /// raised whether or not a row is selected. The other three Scroll handlers are the same
        /// apart from index.
        /// </summary>
        private void sldSceneCh1Level_Scroll(object sender, ScrollEventArgs e)
        {
            int index = 0;
            ChangeScroll = true;
            if (dgvDmxScene.SelectedRows != null && dgvDmxScene.SelectedRows.Count > 0)
            {
                DataGridViewCell cell;
                this.DgvRefresh = false;
                cell = dgvDmxScene.SelectedRows[0].Cells[index + 1];
                int val = ListDmxSceneSlider[index].Value;
                cell.Value = val;
            }
        } 

        private void sldSceneCh3Level_Scroll(object sender, ScrollEventArgs e)
        {
            int index = 2;
            ChangeScroll = true;
            if (dgvDmxScene.SelectedRows != null && dgvDmxScene.SelectedRows.Count > 0)
            {
                DataGridViewCell cell;
                this.DgvRefresh = false;
                cell = dgvDmxScene.SelectedRows[0].Cells[index + 1];
                int val = ListDmxSceneSlider[index].Value;
                cell.Value = val;
            }
        }

        private void sldSceneCh2Level_Scroll(object sender, ScrollEventArgs e)
        {
            int index = 1;
            ChangeScroll = true;
            if (dgvDmxScene.SelectedRows != null && dgvDmxScene.SelectedRows.Count > 0)
            {
                DataGridViewCell cell;
                this.DgvRefresh = false;
                cell = dgvDmxScene.SelectedRows[0].Cells[index + 1];
                int val = ListDmxSceneSlider[index].Value;
                cell.Value = val;
            }
        }

        private void sldSceneCh4Level_Scroll(object sender, ScrollEventArgs e)
        {
            int index = 3;
            ChangeScroll = true;
            if (dgvDmxScene.SelectedRows != null && dgvDmxScene.SelectedRows.Count > 0)
            {
                DataGridViewCell cell;
                this.DgvRefresh = false;
                cell = dgvDmxScene.SelectedRows[0].Cells[index + 1];
                int val = ListDmxSceneSlider[index].Value;
                cell.Value = val;
            }
        }

        private void lvShow_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Switches the grid to the show chosen in lbShow. If edits were made, it first pushes them
        /// from the grid's table into the show that was shown before. Slot 0 is the device show and
        /// slots 1 and up are file shows.
        /// </summary>
        private void lbShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            string errMsg = "";
            int newIndex = lbShow.SelectedIndex;
            if (newIndex != -1)
            {
                // LastShowIndex starts outside the list range at first use, so no flush takes
                // place then.
                if (LastShowIndex >= 0 && LastShowIndex < ListDmxShowFile.Count)
                {
                    if (ShowSceneChanged)
                    {
                        this.ListDmxShowFile[LastShowIndex].UpdateShowFromTable();
                        this.ShowSceneChanged = false;
                    }
                }
                // This is updated before loading, so the next switch flushes edits into this show
                // even if loading fails below.
                LastShowIndex = newIndex;
                if (newIndex == 0)
                {
                    // A device show that is already present is shown from slot 0. A missing one is
                    // read from the device, and that read blocks here until its progress form
                    // closes.
                    if (dmxRdmDeviceParameter.Show != null)
                    {
                        UpdateSceneShowDatagridContent(ListDmxShowFile[0]);
                    }
                    else
                    {
                        DmxDeviceReadShowScene();
                        // ShowDialog in DmxDeviceReadShowScene returns only after the callback has
                        // finished the read and closed the form, so Show holds the result read
                        // from the device by this line.
                        ListDmxShowFile[0] = dmxRdmDeviceParameter.Show;
                        UpdateSceneShowDatagridContent(dmxRdmDeviceParameter.Show);
                    }
                }
                else
                {
                    DmxShow show = ListDmxShowFile[newIndex];
                    // File shows are read from disk only on their first selection. Later
                    // selections reuse the data already in memory.
                    if (!show.DataLoaded)
                    {
                        bool flag = ListDmxShowFile[newIndex].LoadData(ListDmxShowFile[newIndex].Path, out errMsg);
                        if (!flag)
                        {
                            // If loading fails, the error is shown and the grid keeps its previous
                            // content.
                            MessageBox.Show(errMsg);
                            return;
                        }
                    }
                    this.UpdateSceneShowDatagridContent(show);
                }
            }
        }

        /// <summary>
        /// Right-clicking lbShow opens cmsShow. Items 1 to 5 are enabled only when a show is
        /// selected, and items 4 and 5 also require the device entry at slot 0. Item 0's state is
        /// not changed here.
        /// </summary>
        private void lbShow_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                bool Enabling = false;
                if (lbShow.SelectedIndex != -1)
                {
                    Enabling = true;
                }
                cmsShow.Items[1].Enabled = Enabling;
                cmsShow.Items[2].Enabled = Enabling;
                cmsShow.Items[3].Enabled = Enabling;
                cmsShow.Items[4].Enabled = Enabling;
                cmsShow.Items[5].Enabled = Enabling;
                if (Enabling)
                    if (this.lbShow.SelectedIndex == 0)
                    {
                        cmsShow.Items[4].Enabled = true;
                        cmsShow.Items[5].Enabled = true;
                    }
                    else
                    {
                        cmsShow.Items[4].Enabled = false;
                        cmsShow.Items[5].Enabled = false;
                    }
                cmsShow.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// Brings the show's values into the controls. MasterDimmer is passed through CheckInt with
        /// bounds 100 and 0, and Speed with bounds 9 and 1, before they are put on the track bars.
        /// The table is then rebuilt and bound to the grid.
        /// </summary>
        public bool UpdateSceneShowDatagridContent(DmxShow ds)
        {
            ds.MasterDimmer = ds.CheckInt(ds.MasterDimmer, 100, 0);
            trackMasterDimmer.Value = ds.MasterDimmer;
            ds.Speed = ds.CheckInt(ds.Speed, 9, 1);
            trackSpeed.Value = ds.Speed;

            ds.UpdateTable();
            // Clearing DataSource first makes the grid rebind and regenerate its columns, even
            // when ds.Table is the same object as before.
            dgvDmxScene.DataSource = null;
            dgvDmxScene.DataSource = ds.Table;
            if (dgvDmxScene.ColumnCount > 0)
            {
                foreach (DataGridViewColumn column in dgvDmxScene.Columns)
                {
                    // Sorting is turned off so that grid row i is always table row i. The delete,
                    // move, cut, copy and paste handlers index dgvDmxScene.Rows and
                    // show.Table.Rows with the same number.
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            return true;
        }

        /// <summary>
        /// A file show is saved to its own Path, and this is refused while a cell is being edited.
        /// The device show asks for a target file first. Either way the grid's table is pushed into
        /// the show before SaveData.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex > 0)
            {
                if (dgvDmxScene.EditingControl != null || Editing == true)
                {
                    MessageBox.Show("Please end edit first!","warnning");
                }
                else
                {
                    string errMsg = "";
                    DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                    show.UpdateShowFromTable();
                    bool result = show.SaveData(out errMsg);
                    if (result)
                    {
                        MessageBox.Show("Save File " + show.Name + " success!", "Success");
                    }
                    else
                    {
                        MessageBox.Show("Save File Failed, message: " + errMsg, "Error");
                    }

                }               
            }
            else if (lbShow.SelectedIndex == 0)
            {
                DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                show.UpdateShowFromTable();
                // The dialog suggests DeviceShowConfig.csv. If the user cancels, the table has
                // still been pushed into the device show, but nothing is written.
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "csv文件|*.csv|所有文件|*.*";
                saveDialog.DefaultExt = "csv";
                saveDialog.FileName = "DeviceShowConfig.csv";
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file becomes the device show's Path.
                    show.Path = saveDialog.FileName;
                    string errMsg = "";
                    bool result = show.SaveData(out errMsg);
                    if (result)
                    {
                        MessageBox.Show("Save File " + show.Name + " success!", "Success");
                    }
                    else
                    {
                        MessageBox.Show("Save File Failed, message: " + errMsg, "Error");
                    }
                }
            }           
        }

        /// <summary>
        /// Inserts a blank scene, with all six value columns at 0, before the first selected row,
        /// or at the end when no row is selected. Shows are limited to 50 rows.
        /// </summary>
        private void insertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex >= 0)
            {
                if (dgvDmxScene.Rows.Count < 50)
                {
                    DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                    int count = dgvDmxScene.RowCount;
                    if (dgvDmxScene.SelectedRows.Count > 0)
                    {
                        // The new scene is named after its insert position, so inserting before
                        // row 2 gives SceneName + "2".
                        count = dgvDmxScene.SelectedRows[0].Cells[0].RowIndex;
                    }
                    DataRow dr = show.Table.NewRow();
                    dr[0] = SceneName + count.ToString();
                    dr[1] = (int)0;
                    dr[2] = (int)0;
                    dr[3] = (int)0;
                    dr[4] = (int)0;
                    dr[5] = (int)0;
                    dr[6] = (int)0;
                    show.Table.Rows.InsertAt(dr, count);
                    show.UpdateShowFromTable();
                }
                else
                {
                    MessageBox.Show("MAX Scenes of User defined Show is 50, Add Scene failed!", "Warnning");
                }
            }
        }

        /// <summary>
        /// Appends a blank scene named after its 1-based number, so a show with 3 rows gets
        /// SceneName + "4".
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex >= 0)
            {
                if (dgvDmxScene.Rows.Count < 50)
                {
                    DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                    int count = dgvDmxScene.RowCount + 1;
                    DataRow dr = show.Table.NewRow();
                    dr[0] = SceneName + count.ToString();
                    dr[1] = (int)0;
                    dr[2] = (int)0;
                    dr[3] = (int)0;
                    dr[4] = (int)0;
                    dr[5] = (int)0;
                    dr[6] = (int)0;
                    // count is one past the last row. DataRowCollection.InsertAt adds a row at the
                    // end when the position is greater than the row count, so this appends.
                    show.Table.Rows.InsertAt(dr, count);
                    show.UpdateShowFromTable();
                }
                else
                {
                    MessageBox.Show("MAX Scenes of User defined Show is 50, Add Scene failed!", "Warnning");
                }
            }
        }

        /// <summary>
        /// Deletes every selected row. Row indexes are gathered in ascending order by scanning the
        /// grid for as many rows as the table holds, which relies on grid and table rows staying
        /// one to one.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex >= 0)
            {
                DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                List<DmxScene> ListScene = new List<DmxScene>();
                List<int> ListIndex = new List<int>();
                if (dgvDmxScene.SelectedRows.Count > 0)
                {
                    int i = 0;
                    int nCount = dgvDmxScene.SelectedRows.Count;
                    int nMax = show.Table.Rows.Count;
                    for (i = 0; i < nMax; i ++)
                    {
                        DataGridViewRow dgvr = dgvDmxScene.Rows[i];
                        if (dgvr.Selected)
                        {
                            ListIndex.Add(i);
                            DataGridViewRow row = dgvDmxScene.Rows[i];
                            DmxScene ds = new DmxScene();
                            ds.UpdateSceneData(row);
                            ListScene.Add(ds);
                        }
                    }
                    // Removing from the highest index down keeps the lower stored indexes valid.
                    // Each row is deselected before removal. The position stands on the first
                    // removed row and no cell is current: otherwise Mono's grid, following the
                    // position while rows go, selects a row whose scene is gone.
                    dgvDmxScene.BindingContext[dgvDmxScene.DataSource].Position = ListIndex[0];
                    dgvDmxScene.CurrentCell = null;
                    for (i = nCount - 1; i >= 0; i--)
                    {
                        dgvDmxScene.Rows[ListIndex[i]].Selected = false;
                        show.Table.Rows.RemoveAt(ListIndex[i]);
                    }
                }
                // The show is refreshed from the table even when nothing was selected.
                show.UpdateShowFromTable();
            }
        }

        private void dgvDmxScene_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Remembers which cell is being edited and raises Editing, which blocks Save until
        /// CellEndEdit clears it.
        /// </summary>
        private void dgvDmxScene_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            EditRowIndex = e.RowIndex;
            EditColumeIndex = e.ColumnIndex;
            Editing = true;
        }

        /// <summary>
        /// When focus leaves the grid during an edit, the edit is committed so that CellEndEdit
        /// runs its checks.
        /// </summary>
        private void dgvDmxScene_Leave(object sender, EventArgs e)
        {
            if (Editing || dgvDmxScene.EditingControl != null)
            {
                dgvDmxScene.EndEdit();
            }
        }

        /// <summary>
        /// Moves every selected row up by one. It does nothing if the first selected row is already
        /// at the top. The rows are removed highest first and then re-inserted in ascending order
        /// at index - 1. For A,B,C,D,E with B and D selected, removal leaves A,C,E, and the inserts
        /// at 0 and 2 give B,A,D,C,E.
        /// </summary>
        private void tsmiUp_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex >= 0)
            {
                DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                List<DmxScene> ListScene = new List<DmxScene>();
                List<int> ListIndex = new List<int>();
                if (dgvDmxScene.SelectedRows.Count > 0)
                {
                    int i = 0;
                    int nCount = dgvDmxScene.SelectedRows.Count;
                    int nMax = show.Table.Rows.Count;
                    int last = 0;
                    for (i = 0; i < nMax; i++)
                    {
                        DataGridViewRow dgvr = dgvDmxScene.Rows[i];
                        if (dgvr.Selected)
                        {
                            ListIndex.Add(i);
                            DataGridViewRow row = dgvDmxScene.Rows[i];
                            DmxScene ds = new DmxScene();
                            ds.UpdateSceneData(row);
                            ListScene.Add(ds);
                            last = i;
                        }
                    }
                    if (ListIndex[0] == 0)
                    {
                        return;
                    }
                    for (i = nCount - 1; i >= 0; i--)
                    {
                        dgvDmxScene.Rows[ListIndex[i]].Selected = false;
                        show.Table.Rows.RemoveAt(ListIndex[i]);
                    }
                    for (i = 0; i < nCount; i++)
                    {
                        last = ListIndex[i];
                        DataRow dr = show.Table.NewRow();
                        DmxScene ds = ListScene[i];
                        ds.UpdateRowData(dr);
                        show.Table.Rows.InsertAt(dr, last - 1);
                        // Selection is set on each re-inserted row. It is set again after Position
                        // is moved below, so the moved rows still end up selected after the
                        // current row changes.
                        dgvDmxScene.Rows[last - 1].Selected = true;
                    }

                    dgvDmxScene.BindingContext[dgvDmxScene.DataSource].Position = ListIndex[0] - 1;
                    for (i = 0; i < nCount; i ++)
                    {
                        last = ListIndex[i];
                        dgvDmxScene.Rows[last - 1].Selected = true;
                    }
                }
                show.UpdateShowFromTable();
            }

        }

        /// <summary>
        /// Moves every selected row down by one. It does nothing if the last selected row is
        /// already at the bottom. The rows are removed highest first and re-inserted at index + 1
        /// in ascending order. For A,B,C,D,E with B and C selected, removal leaves A,D,E, and the
        /// inserts at 2 and 3 give A,D,B,C,E.
        /// </summary>
        private void tsmiDown_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex >= 0)
            {
                DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                List<DmxScene> ListScene = new List<DmxScene>();
                List<int> ListIndex = new List<int>();
                if (dgvDmxScene.SelectedRows.Count > 0)
                {
                    int i = 0;
                    int nCount = dgvDmxScene.SelectedRows.Count;
                    int nMax = show.Table.Rows.Count;
                    int last = 0;
                    for (i = 0; i < nMax; i++)
                    {
                        DataGridViewRow dgvr = dgvDmxScene.Rows[i];
                        if (dgvr.Selected)
                        {
                            ListIndex.Add(i);
                            DataGridViewRow row = dgvDmxScene.Rows[i];
                            DmxScene ds = new DmxScene();
                            ds.UpdateSceneData(row);
                            ListScene.Add(ds);
                            last = i;
                        }
                    }
                    // last holds the highest selected index from the scan, so a selection that
                    // includes the bottom row is left unchanged.
                    if (last + 1 >= nMax)
                    {
                        return;
                    }
                    for (i = nCount - 1; i >= 0; i--)
                    {
                        dgvDmxScene.Rows[ListIndex[i]].Selected = false;
                        show.Table.Rows.RemoveAt(ListIndex[i]);
                    }
                    for (i = 0; i < nCount; i++)
                    {
                        last = ListIndex[i];
                        DataRow dr = show.Table.NewRow();
                        DmxScene ds = ListScene[i];
                        ds.UpdateRowData(dr);
                        show.Table.Rows.InsertAt(dr, last + 1);
                        dgvDmxScene.Rows[last + 1].Selected = true;
                    }

                    dgvDmxScene.BindingContext[dgvDmxScene.DataSource].Position = ListIndex[0] + 1;
                    for (i = 0; i < nCount; i++)
                    {
                        last = ListIndex[i];
                        dgvDmxScene.Rows[last + 1].Selected = true;
                    }
                }
                show.UpdateShowFromTable();
            }
        }

        /// <summary>
        /// Copies the selected rows into the shared clipboard lists, replacing what they held
        /// before, and then removes those rows from the show.
        /// </summary>
        private void tsmiCut_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex >= 0)
            {
                DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                if (dgvDmxScene.SelectedRows.Count > 0)
                {
                    ListSceneCutCopy.Clear();
                    ListIndexCutCopy.Clear();
                    int i = 0;
                    int nCount = dgvDmxScene.SelectedRows.Count;
                    int nMax = show.Table.Rows.Count;
                    for (i = 0; i < nMax; i++)
                    {
                        DataGridViewRow dgvr = dgvDmxScene.Rows[i];
                        if (dgvr.Selected)
                        {
                            ListIndexCutCopy.Add(i);
                            DataGridViewRow row = dgvDmxScene.Rows[i];
                            DmxScene ds = new DmxScene();
                            ds.UpdateSceneData(row);
                            ListSceneCutCopy.Add(ds);
                        }
                    }
                    // The clipboard keeps the scenes in ascending row order, which is the order
                    // paste inserts them. Rows are removed highest first so the stored indexes
                    // stay valid, with the position and current cell set as in delete.
                    dgvDmxScene.BindingContext[dgvDmxScene.DataSource].Position = ListIndexCutCopy[0];
                    dgvDmxScene.CurrentCell = null;
                    for (i = nCount - 1; i >= 0; i--)
                    {
                        dgvDmxScene.Rows[ListIndexCutCopy[i]].Selected = false;
                        show.Table.Rows.RemoveAt(ListIndexCutCopy[i]);
                    }
                }
                show.UpdateShowFromTable();
            }

        }

        /// <summary>
        /// Fills the same clipboard lists as cut but leaves the table untouched, so the show needs
        /// no refresh.
        /// </summary>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex >= 0)
            {
                DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                if (dgvDmxScene.SelectedRows.Count > 0)
                {
                    ListSceneCutCopy.Clear();
                    ListIndexCutCopy.Clear();
                    int i = 0;
                    int nMax = show.Table.Rows.Count;
                    for (i = 0; i < nMax; i++)
                    {
                        DataGridViewRow dgvr = dgvDmxScene.Rows[i];
                        if (dgvr.Selected)
                        {
                            ListIndexCutCopy.Add(i);
                            DataGridViewRow row = dgvDmxScene.Rows[i];
                            DmxScene ds = new DmxScene();
                            ds.UpdateSceneData(row);
                            ListSceneCutCopy.Add(ds);
                        }
                    }

                }
            }
        }

        private void cmsScene_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Draws the group box with a flat border in a fixed colour. Without a title it draws a
        /// rectangle whose top edge is at y = 8. With a title, the text is drawn at (10, 1) and the
        /// top edge runs at half the text height, split so that it stops at x = 8 and resumes 12
        /// pixels past the measured text width.
        /// </summary>
        private void groupBox_Paint(object sender, PaintEventArgs e)
        {
            GroupBox gb = (GroupBox)sender;
            Color borderColor = Color.FromArgb(103, 135, 144);
            Pen borderPen = new Pen(borderColor);
            // The background is cleared first because this handler replaces the default group box
            // painting.
            e.Graphics.Clear(gb.BackColor);
            if (gb.Text == "")
            {
                int y = 8;
                e.Graphics.DrawLine(borderPen, 1, y, gb.Width - 2, y);
                e.Graphics.DrawLine(borderPen, 1, y, 1, gb.Height - 2);
                e.Graphics.DrawLine(borderPen, 1, gb.Height - 2, gb.Width - 2, gb.Height - 2);
                e.Graphics.DrawLine(borderPen, gb.Width - 2, y, gb.Width - 2, gb.Height - 2);
            }
            else
            {
                e.Graphics.DrawString(gb.Text, gb.Font, Brushes.Black, 10, 1);
                SizeF sLeft = e.Graphics.MeasureString(gb.Text, gb.Font);
                e.Graphics.DrawLine(borderPen, 1, sLeft.Height / 2, 8, sLeft.Height / 2);
                e.Graphics.DrawLine(borderPen, sLeft.Width + 12, sLeft.Height / 2, gb.Width - 2, sLeft.Height / 2);
                e.Graphics.DrawLine(borderPen, 1, sLeft.Height / 2, 1, gb.Height - 2);
                e.Graphics.DrawLine(borderPen, 1, gb.Height - 2, gb.Width - 2, gb.Height - 2);
                e.Graphics.DrawLine(borderPen, gb.Width - 2, sLeft.Height / 2, gb.Width - 2, gb.Height - 2);
            }
        }

        private void tlpCh1Ch2Curve_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Inserts the clipboard scenes at the grid's current position, or appends them when the
        /// position is at the end, and then selects the pasted rows. The clipboard is not cleared,
        /// so the same scenes can be pasted again.
        /// </summary>
        private void tsmiPaste_Click(object sender, EventArgs e)
        {
            if (lbShow.SelectedIndex >= 0)
            {
                // Turning off the grid's empty new row keeps the grid and table row counts equal
                // for the selection loop below.
                dgvDmxScene.AllowUserToAddRows = false;
                DmxShow show = ListDmxShowFile[lbShow.SelectedIndex];
                int pos = dgvDmxScene.BindingContext[dgvDmxScene.DataSource].Position;
                // A show with no rows has position -1; pasting there starts at the first row.
                pos = Math.Max(pos, 0);
                // A position beyond the row count pastes nothing, but the show is still refreshed
                // below.
                if (pos <= show.Table.Rows.Count)
                {
                    int i;
                    int count = ListSceneCutCopy.Count;
                    if (count == 0)
                    {
                        return;
                    }
                    if (pos == (show.Table.Rows.Count))
                    {
                        for (i = 0; i < count; i++)
                        {
                            DataRow dr = show.Table.NewRow();
                            DmxScene ds = ListSceneCutCopy[i];
                            ds.UpdateRowData(dr);
                            show.Table.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        for (i = 0; i < count; i++)
                        {
                            DataRow dr = show.Table.NewRow();
                            DmxScene ds = ListSceneCutCopy[i];
                            ds.UpdateRowData(dr);
                            // Scenes keep their clipboard order. With two scenes at position 3,
                            // they become rows 3 and 4, and the old row 3 moves to row 5.
                            show.Table.Rows.InsertAt(dr, pos + i);
                        }
                    }

                    dgvDmxScene.BindingContext[dgvDmxScene.DataSource].Position = pos;
                    for (i = 0; i < count; i++)
                    {
                        dgvDmxScene.Rows[pos + i].Selected = true;
                    }
                }
                show.UpdateShowFromTable();
            }
        }

        /// <summary>
        /// Reads the show from the device on a worker thread through the delegate's BeginInvoke,
        /// passing the progress form as the async state. Dimming is paused and the panel disabled
        /// first. ShowDialog then blocks the UI until ReadShowSceneFinishCallBack closes the form,
        /// so callers can use the result as soon as this returns.
        /// </summary>
        private void DmxDeviceReadShowScene()
        {
            ProgressForm progressForm = new ProgressForm("Read Show Scene");
            Action<DmxRdmDeviceParameter> action = dmxRdmProtocolImplement.ReadShowScene;
            handleAction = HandleAction.HandleRDM;
            DisablePanelFunction();
            dmxRdmProtocolImplement.DimmingStart = false;
            action.BeginInvoke(dmxRdmDeviceParameter, ReadShowSceneFinishCallBack, progressForm);
            progressForm.ShowDialog();
            Application.DoEvents();
        }

        private void readToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The DMX timer is stopped for the read. The callback turns it back on.
            dmx512Timer.Enabled = false; 
            DmxDeviceReadShowScene();
        }

        /// <summary>
        /// Runs on the worker thread when the read ends. EndInvoke rethrows any exception from
        /// ReadShowScene, which sends it to the catch block. Every UI update goes through Invoke.
        /// The finally block always refreshes the panel, closes the progress form (which ends
        /// ShowDialog) and restarts the timer and dimming.
        /// </summary>
        private void ReadShowSceneFinishCallBack(IAsyncResult ir)
        {
            try
            {
                // The AsyncResult gives back the delegate that was started, which EndInvoke needs.
                AsyncResult ar = (AsyncResult)ir;
                Action<DmxRdmDeviceParameter> action = (Action<DmxRdmDeviceParameter>)ar.AsyncDelegate;
                action.EndInvoke(ir);
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        updateStatusFunc(form.LabelText + " Success");
                    }
                }));
            }
            catch (Exception ex)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    if (updateStatusFunc != null)
                    {
                        if (ex.Message != null)
                        {
                            updateStatusFunc(form.LabelText + " Error: " + ex.Message);
                        }
                        else
                        {
                            updateStatusFunc(form.LabelText + " Error");
                        }
                        // The error box is shown only when a status callback is set.
                        MessageBox.Show(form.LabelText + " Error", "Error");
                    }
                }));
            }
            finally
            {
                // The panel is refreshed before the progress form is closed, so the read data is
                // already displayed when ShowDialog returns.
                this.Invoke(new Action(UpdatePanelContent));
                ProgressForm form = (ProgressForm)ir.AsyncState;
                if (form != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null)
                            frm.Close();
                    }), form);
                }
                this.Invoke(new Action(() =>
                {
                    dmx512Timer.Enabled = true;
                    dmxRdmProtocolImplement.DimmingStart = true;
                }));

            }
        }
    }
}
