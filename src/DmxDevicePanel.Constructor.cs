/*
 * Holds the state and constructor of the DMX device panel: groups of label, control and panel
 * lists for the 2-channel and 4-channel layouts; four tables that turn a DMX level 0 to 255 into a
 * percent string and a double; and flags for dimming, parameter writes and reads, and scene
 * editing. The constructor builds the designer controls first, because every later step uses them.
 * It then binds the protocol object and cuts the tab control down to the dimming page. Next it
 * pairs the sliders with their percent labels, sets up the curve list and level inputs, and wires
 * the signal-loss handlers. Only after all of that does it start the background dimming thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SmartKeyTool.ProtocolHandle;
using System.Threading;
using ElriMex.Controls;


namespace SmartKeyTool
{
    public partial class DmxDevicePanel : DeviceInfoPanelControl
    {
        /// <summary>
        /// Each row kind is kept as three lists: its label, its input control and the
        /// TableLayoutPanel holding them. This block is for the 2-channel layout.
        /// </summary>
        private List<Label> ListCurveLabel = new List<Label>();
        /// <summary>
        /// The list is typed as Control rather than a concrete input class, so it can hold combo
        /// boxes, up-downs or any other control, and code reading it must cast before using
        /// type-specific members.
        /// </summary>
        private List<Control> ListCurveComboBox = new List<Control>();
        /// <summary>
        /// With the two lists above it this forms the curve row kind, so an entry added to one of
        /// the three lists should be matched in the other two to keep them describing the same
        /// rows.
        /// </summary>
        private List<TableLayoutPanel> ListCurveTablePanel = new List<TableLayoutPanel>();
        private List<Label> ListMinLevelLabel = new List<Label>();
        /// <summary>
        /// The min-level input is also stored as plain Control, although the constructor prepares
        /// min-level up-downs for ch1 and ch2 of the 2-channel layout.
        /// </summary>
        private List<Control> ListMinLevelUpDown = new List<Control>();
        private List<TableLayoutPanel> ListMinLevelTablePanel = new List<TableLayoutPanel>();
        private List<Label> ListCurrentLabel = new List<Label>();
        private List<Control> ListCurrentControl = new List<Control>();
        /// <summary>
        /// The current rows use the same three-list arrangement as the rows above, with no second
        /// set of controls, because the Simple lists exist only in the 4-channel block.
        /// </summary>
        private List<TableLayoutPanel> ListCurrentTablePanel = new List<TableLayoutPanel>();
        private List<Label> ListOutputSetLabel = new List<Label>();
        private List<Control> ListOutputSetControl = new List<Control>();
        private List<TableLayoutPanel> ListOutputSetTablePanel = new List<TableLayoutPanel>();
        private List<Label> ListPowerOnSetLabel = new List<Label>();
        private List<Control> ListPowerOnSetControl = new List<Control>();
        private List<TableLayoutPanel> ListPowerOnSetTablePanel = new List<TableLayoutPanel>();
        private List<Label> ListSignalLostSetLabel = new List<Label>();
        private List<Control> ListSignalLostSetControl = new List<Control>();
        /// <summary>
        /// The last three-list group of the 2-channel block covers signal-loss rows, whose inputs
        /// include cbCh1SignalLostSet2Ch, wired in the constructor to FailureTextChange.
        /// </summary>
        private List<TableLayoutPanel> ListSignalLostSetTablePanel = new List<TableLayoutPanel>();

        /// <summary>
        /// Same grouping for the 4-channel layout. The Simple lists hold a second set of controls
        /// and panels for some rows and share the label lists of this block.
        /// </summary>
        private List<Label> ListCurveLabel4Ch = new List<Label>();
        private List<Control> ListCurveComboBox4Ch = new List<Control>();
        private List<TableLayoutPanel> ListCurveTablePanel4Ch = new List<TableLayoutPanel>();
        private List<Label> ListMinLevelLabel4Ch = new List<Label>();
        private List<Control> ListMinLevelUpDown4Ch = new List<Control>();
        private List<TableLayoutPanel> ListMinLevelTablePanel4Ch = new List<TableLayoutPanel>();
        private List<Label> ListCurrentLabel4Ch = new List<Label>();
        private List<Control> ListCurrentControl4Ch = new List<Control>();
        /// <summary>
        /// Current, output and power-on rows in the 4-channel layout each have two control lists
        /// and two panel lists, the full one and the Simple one, but only one label list.
        /// </summary>
        private List<Control> ListCurrentControl4ChSimple = new List<Control>();
        private List<TableLayoutPanel> ListCurrentTablePanel4Ch = new List<TableLayoutPanel>();
        /// <summary>
        /// The Simple panel list lines up with the Simple control list above it in the same way the
        /// full lists line up.
        /// </summary>
        private List<TableLayoutPanel> ListCurrentTablePanel4ChSimple = new List<TableLayoutPanel>();
        private List<Label> ListOutputSetLabel4Ch = new List<Label>();
        private List<Control> ListOutputSetControl4Ch = new List<Control>();
        private List<Control> ListOutputSetControl4ChSimple = new List<Control>();
        private List<TableLayoutPanel> ListOutputSetTablePanel4Ch = new List<TableLayoutPanel>();
        private List<TableLayoutPanel> ListOutputSetTablePanel4ChSimple = new List<TableLayoutPanel>();
        private List<Label> ListPowerOnSetLabel4Ch = new List<Label>();
        private List<Control> ListPowerOnSetControl4Ch = new List<Control>();
        private List<Control> ListPowerOnSetControl4ChSimple = new List<Control>();
        private List<TableLayoutPanel> ListPowerOnSetTablePanel4Ch = new List<TableLayoutPanel>();
        private List<TableLayoutPanel> ListPowerOnSetTablePanel4ChSimple = new List<TableLayoutPanel>();
        private List<Label> ListSignalLostSetLabel4Ch = new List<Label>();
        private List<Control> ListSignalLostSetControl4Ch = new List<Control>();
        /// <summary>
        /// Signal-loss rows have a Simple panel list on the next line but no Simple control list,
        /// unlike the current, output and power-on rows of this block.
        /// </summary>
        private List<TableLayoutPanel> ListSignalLostSetTablePanel4Ch = new List<TableLayoutPanel>();
        private List<TableLayoutPanel> ListSignalLostSetTablePanel4ChSimple = new List<TableLayoutPanel>();
        /// <summary>
        /// Linear display table with 256 entries, indexed by DMX level 0 to 255. Each entry is
        /// level × 100 / 255, rounded to three decimals: level 1 gives 0.392, level 128 gives
        /// 50.196 and level 255 gives 100. It must keep the same length and order as
        /// LinearValueTable.
        /// </summary>
        private string[] LinearStrTable = new string[] { "0.000", "0.392", "0.784", "1.176", "1.569", "1.961", "2.353", "2.745", "3.137", "3.529", "3.922", "4.314", "4.706", "5.098", "5.490", "5.882", "6.275", "6.667", "7.059", "7.451", "7.843", "8.235", "8.627", "9.020", "9.412", "9.804", "10.196", "10.588", "10.980", "11.373", "11.765", "12.157", "12.549", "12.941", "13.333", "13.725", "14.118", "14.510", "14.902", "15.294", "15.686", "16.078", "16.471", "16.863", "17.255", "17.647", "18.039", "18.431", "18.824", "19.216", "19.608", "20.000", "20.392", "20.784", "21.176", "21.569", "21.961", "22.353", "22.745", "23.137", "23.529", "23.922", "24.314", "24.706", "25.098", "25.490", "25.882", "26.275", "26.667", "27.059", "27.451", "27.843", "28.235", "28.627", "29.020", "29.412", "29.804", "30.196", "30.588", "30.980", "31.373", "31.765", "32.157", "32.549", "32.941", "33.333", "33.725", "34.118", "34.510", "34.902", "35.294", "35.686", "36.078", "36.471", "36.863", "37.255", "37.647", "38.039", "38.431", "38.824", "39.216", "39.608", "40.000", "40.392", "40.784", "41.176", "41.569", "41.961", "42.353", "42.745", "43.137", "43.529", "43.922", "44.314", "44.706", "45.098", "45.490", "45.882", "46.275", "46.667", "47.059", "47.451", "47.843", "48.235", "48.627", "49.020", "49.412", "49.804", "50.196", "50.588", "50.980", "51.373", "51.765", "52.157", "52.549", "52.941", "53.333", "53.725", "54.118", "54.510", "54.902", "55.294", "55.686", "56.078", "56.471", "56.863", "57.255", "57.647", "58.039", "58.431", "58.824", "59.216", "59.608", "60.000", "60.392", "60.784", "61.176", "61.569", "61.961", "62.353", "62.745", "63.137", "63.529", "63.922", "64.314", "64.706", "65.098", "65.490", "65.882", "66.275", "66.667", "67.059", "67.451", "67.843", "68.235", "68.627", "69.020", "69.412", "69.804", "70.196", "70.588", "70.980", "71.373", "71.765", "72.157", "72.549", "72.941", "73.333", "73.725", "74.118", "74.510", "74.902", "75.294", "75.686", "76.078", "76.471", "76.863", "77.255", "77.647", "78.039", "78.431", "78.824", "79.216", "79.608", "80.000", "80.392", "80.784", "81.176", "81.569", "81.961", "82.353", "82.745", "83.137", "83.529", "83.922", "84.314", "84.706", "85.098", "85.490", "85.882", "86.275", "86.667", "87.059", "87.451", "87.843", "88.235", "88.627", "89.020", "89.412", "89.804", "90.196", "90.588", "90.980", "91.373", "91.765", "92.157", "92.549", "92.941", "93.333", "93.725", "94.118", "94.510", "94.902", "95.294", "95.686", "96.078", "96.471", "96.863", "97.255", "97.647", "98.039", "98.431", "98.824", "99.216", "99.608", "100" };
        /// <summary>
        /// This holds the numbers of LinearStrTable as doubles. Entry i here and entry i there
        /// describe the same level, so changing one means changing the other.
        /// </summary>
        private double[] LinearValueTable = new double[] { 0, 0.392, 0.784, 1.176, 1.569, 1.961, 2.353, 2.745, 3.137, 3.529, 3.922, 4.314, 4.706, 5.098, 5.49, 5.882, 6.275, 6.667, 7.059, 7.451, 7.843, 8.235, 8.627, 9.02, 9.412, 9.804, 10.196, 10.588, 10.98, 11.373, 11.765, 12.157, 12.549, 12.941, 13.333, 13.725, 14.118, 14.51, 14.902, 15.294, 15.686, 16.078, 16.471, 16.863, 17.255, 17.647, 18.039, 18.431, 18.824, 19.216, 19.608, 20, 20.392, 20.784, 21.176, 21.569, 21.961, 22.353, 22.745, 23.137, 23.529, 23.922, 24.314, 24.706, 25.098, 25.49, 25.882, 26.275, 26.667, 27.059, 27.451, 27.843, 28.235, 28.627, 29.02, 29.412, 29.804, 30.196, 30.588, 30.98, 31.373, 31.765, 32.157, 32.549, 32.941, 33.333, 33.725, 34.118, 34.51, 34.902, 35.294, 35.686, 36.078, 36.471, 36.863, 37.255, 37.647, 38.039, 38.431, 38.824, 39.216, 39.608, 40, 40.392, 40.784, 41.176, 41.569, 41.961, 42.353, 42.745, 43.137, 43.529, 43.922, 44.314, 44.706, 45.098, 45.49, 45.882, 46.275, 46.667, 47.059, 47.451, 47.843, 48.235, 48.627, 49.02, 49.412, 49.804, 50.196, 50.588, 50.98, 51.373, 51.765, 52.157, 52.549, 52.941, 53.333, 53.725, 54.118, 54.51, 54.902, 55.294, 55.686, 56.078, 56.471, 56.863, 57.255, 57.647, 58.039, 58.431, 58.824, 59.216, 59.608, 60, 60.392, 60.784, 61.176, 61.569, 61.961, 62.353, 62.745, 63.137, 63.529, 63.922, 64.314, 64.706, 65.098, 65.49, 65.882, 66.275, 66.667, 67.059, 67.451, 67.843, 68.235, 68.627, 69.02, 69.412, 69.804, 70.196, 70.588, 70.98, 71.373, 71.765, 72.157, 72.549, 72.941, 73.333, 73.725, 74.118, 74.51, 74.902, 75.294, 75.686, 76.078, 76.471, 76.863, 77.255, 77.647, 78.039, 78.431, 78.824, 79.216, 79.608, 80, 80.392, 80.784, 81.176, 81.569, 81.961, 82.353, 82.745, 83.137, 83.529, 83.922, 84.314, 84.706, 85.098, 85.49, 85.882, 86.275, 86.667, 87.059, 87.451, 87.843, 88.235, 88.627, 89.02, 89.412, 89.804, 90.196, 90.588, 90.98, 91.373, 91.765, 92.157, 92.549, 92.941, 93.333, 93.725, 94.118, 94.51, 94.902, 95.294, 95.686, 96.078, 96.471, 96.863, 97.255, 97.647, 98.039, 98.431, 98.824, 99.216, 99.608, 100 };
        /// <summary>
        /// Log curve: level 0 is off, and level 1 already gives 0.100%. Each later step multiplies
        /// by about 1.028, a thousandfold rise over the remaining 254 steps, so the values run
        /// 0.100, 0.103, 0.106 and end at 100.000 for level 255.
        /// </summary>
        private string[] LogStrTable = new string[] { "0.000", "0.100", "0.103", "0.106", "0.109", "0.111", "0.115", "0.118", "0.121", "0.124", "0.128", "0.131", "0.135", "0.139", "0.142", "0.146", "0.150", "0.155", "0.159", "0.163", "0.168", "0.172", "0.177", "0.182", "0.187", "0.192", "0.197", "0.203", "0.208", "0.214", "0.220", "0.226", "0.232", "0.239", "0.245", "0.252", "0.259", "0.266", "0.274", "0.281", "0.289", "0.297", "0.305", "0.313", "0.322", "0.331", "0.340", "0.349", "0.359", "0.369", "0.379", "0.390", "0.400", "0.411", "0.423", "0.434", "0.446", "0.459", "0.471", "0.484", "0.498", "0.511", "0.525", "0.540", "0.555", "0.570", "0.586", "0.602", "0.618", "0.636", "0.653", "0.671", "0.690", "0.709", "0.728", "0.748", "0.769", "0.790", "0.812", "0.834", "0.857", "0.881", "0.905", "0.930", "0.956", "0.982", "1.009", "1.037", "1.066", "1.095", "1.125", "1.156", "1.188", "1.221", "1.254", "1.289", "1.324", "1.361", "1.399", "1.437", "1.477", "1.517", "1.559", "1.602", "1.646", "1.692", "1.738", "1.786", "1.836", "1.886", "1.938", "1.992", "2.047", "2.103", "2.161", "2.221", "2.282", "2.345", "2.409", "2.476", "2.544", "2.614", "2.686", "2.760", "2.836", "2.915", "2.995", "3.077", "3.162", "3.249", "3.339", "3.431", "3.526", "3.623", "3.723", "3.825", "3.931", "4.039", "4.151", "4.265", "4.383", "4.503", "4.628", "4.755", "4.886", "5.021", "5.159", "5.302", "5.448", "5.598", "5.752", "5.911", "6.074", "6.241", "6.413", "6.590", "6.772", "6.959", "7.150", "7.348", "7.550", "7.758", "7.972", "8.192", "8.418", "8.650", "8.888", "9.133", "9.385", "9.644", "9.910", "10.183", "10.464", "10.752", "11.049", "11.353", "11.666", "11.988", "12.318", "12.658", "13.007", "13.365", "13.734", "14.113", "14.502", "14.901", "15.312", "15.734", "16.168", "16.614", "17.072", "17.543", "18.026", "18.523", "19.034", "19.559", "20.098", "20.652", "21.221", "21.806", "22.408", "23.025", "23.660", "24.312", "24.983", "25.671", "26.379", "27.106", "27.854", "28.622", "29.411", "30.221", "31.055", "31.911", "32.790", "33.695", "34.623", "35.578", "36.559", "37.567", "38.602", "39.667", "40.760", "41.884", "43.039", "44.225", "45.444", "46.697", "47.985", "49.308", "50.667", "52.064", "53.499", "54.974", "56.490", "58.047", "59.647", "61.292", "62.981", "64.718", "66.502", "68.335", "70.219", "72.155", "74.144", "76.189", "78.289", "80.447", "82.665", "84.944", "87.286", "89.692", "92.165", "94.706", "97.317", "100.000" };
        /// <summary>
        /// These are the same numbers as LogStrTable, as doubles, and they must stay index-aligned
        /// with it.
        /// </summary>
        double[] LogValueTable = new double[] { 0, 0.100, 0.103, 0.106, 0.109, 0.111, 0.115, 0.118, 0.121, 0.124, 0.128, 0.131, 0.135, 0.139, 0.142, 0.146, 0.15, 0.155, 0.159, 0.163, 0.168, 0.172, 0.177, 0.182, 0.187, 0.192, 0.197, 0.203, 0.208, 0.214, 0.22, 0.226, 0.232, 0.239, 0.245, 0.252, 0.259, 0.266, 0.274, 0.281, 0.289, 0.297, 0.305, 0.313, 0.322, 0.331, 0.34, 0.349, 0.359, 0.369, 0.379, 0.39, 0.4, 0.411, 0.423, 0.434, 0.446, 0.459, 0.471, 0.484, 0.498, 0.511, 0.525, 0.54, 0.555, 0.570, 0.586, 0.602, 0.618, 0.636, 0.653, 0.671, 0.69, 0.709, 0.728, 0.748, 0.769, 0.79, 0.812, 0.834, 0.857, 0.881, 0.905, 0.93, 0.956, 0.982, 1.009, 1.037, 1.066, 1.095, 1.125, 1.156, 1.188, 1.221, 1.254, 1.289, 1.324, 1.361, 1.399, 1.437, 1.477, 1.517, 1.559, 1.602, 1.646, 1.692, 1.738, 1.786, 1.836, 1.886, 1.938, 1.992, 2.047, 2.103, 2.161, 2.221, 2.282, 2.345, 2.409, 2.476, 2.544, 2.614, 2.686, 2.760, 2.836, 2.915, 2.995, 3.077, 3.162, 3.249, 3.339, 3.431, 3.526, 3.623, 3.723, 3.825, 3.931, 4.039, 4.151, 4.265, 4.383, 4.503, 4.628, 4.755, 4.886, 5.021, 5.159, 5.302, 5.448, 5.598, 5.752, 5.911, 6.074, 6.241, 6.413, 6.590, 6.772, 6.959, 7.150, 7.348, 7.550, 7.758, 7.972, 8.192, 8.418, 8.650, 8.888, 9.133, 9.385, 9.644, 9.910, 10.183, 10.464, 10.752, 11.049, 11.353, 11.666, 11.988, 12.318, 12.658, 13.007, 13.365, 13.734, 14.113, 14.502, 14.901, 15.312, 15.734, 16.168, 16.614, 17.072, 17.543, 18.026, 18.523, 19.034, 19.559, 20.098, 20.652, 21.221, 21.806, 22.408, 23.025, 23.66, 24.312, 24.983, 25.671, 26.379, 27.106, 27.854, 28.622, 29.411, 30.221, 31.055, 31.911, 32.79, 33.695, 34.623, 35.578, 36.559, 37.567, 38.602, 39.667, 40.76, 41.884, 43.039, 44.225, 45.444, 46.697, 47.985, 49.308, 50.667, 52.064, 53.499, 54.974, 56.49, 58.047, 59.647, 61.292, 62.981, 64.718, 66.502, 68.335, 70.219, 72.155, 74.144, 76.189, 78.289, 80.447, 82.665, 84.944, 87.286, 89.692, 92.165, 94.706, 97.317, 100 };
        /// <summary>
        /// Square curve with the same ends as the log table: level 1 is 0.100% and level 255 is
        /// 100. The steps widen steadily in between (0.105, 0.112, 0.123).
        /// </summary>
        private string[] SquareStrTable = new string[] { "0.000", "0.100", "0.105", "0.112", "0.123", "0.137", "0.154", "0.174", "0.197", "0.223", "0.252", "0.284", "0.320", "0.358", "0.400", "0.444", "0.492", "0.543", "0.597", "0.654", "0.714", "0.777", "0.843", "0.912", "0.984", "1.060", "1.138", "1.220", "1.304", "1.392", "1.482", "1.576", "1.673", "1.773", "1.876", "1.982", "2.092", "2.204", "2.319", "2.437", "2.559", "2.684", "2.811", "2.942", "3.076", "3.213", "3.353", "3.496", "3.642", "3.791", "3.943", "4.098", "4.257", "4.418", "4.583", "4.750", "4.921", "5.095", "5.272", "5.452", "5.635", "5.821", "6.010", "6.202", "6.398", "6.596", "6.797", "7.002", "7.209", "7.420", "7.634", "7.851", "8.071", "8.294", "8.520", "8.749", "8.981", "9.216", "9.455", "9.696", "9.941", "10.188", "10.439", "10.693", "10.950", "11.209", "11.473", "11.739", "12.008", "12.280", "12.555", "12.833", "13.115", "13.399", "13.687", "13.978", "14.271", "14.568", "14.868", "15.171", "15.477", "15.786", "16.098", "16.414", "16.732", "17.053", "17.378", "17.706", "18.036", "18.370", "18.707", "19.046", "19.389", "19.736", "20.085", "20.437", "20.792", "21.150", "21.512", "21.876", "22.244", "22.614", "22.988", "23.365", "23.745", "24.128", "24.514", "24.903", "25.295", "25.690", "26.088", "26.490", "26.894", "27.302", "27.712", "28.126", "28.543", "28.963", "29.386", "29.812", "30.241", "30.673", "31.108", "31.546", "31.988", "32.432", "32.880", "33.330", "33.784", "34.241", "34.700", "35.163", "35.629", "36.098", "36.571", "37.046", "37.524", "38.005", "38.490", "38.977", "39.468", "39.962", "40.458", "40.958", "41.461", "41.967", "42.476", "42.988", "43.503", "44.022", "44.543", "45.067", "45.595", "46.125", "46.659", "47.196", "47.736", "48.278", "48.824", "49.373", "49.925", "50.481", "51.039", "51.600", "52.165", "52.732", "53.303", "53.876", "54.453", "55.033", "55.616", "56.201", "56.790", "57.383", "57.978", "58.576", "59.177", "59.782", "60.389", "61.000", "61.613", "62.230", "62.850", "63.472", "64.098", "64.727", "65.359", "65.995", "66.633", "67.274", "67.918", "68.566", "69.216", "69.870", "70.527", "71.186", "71.849", "72.515", "73.184", "73.856", "74.531", "75.210", "75.891", "76.575", "77.263", "77.953", "78.647", "79.343", "80.043", "80.746", "81.452", "82.161", "82.873", "83.588", "84.306", "85.027", "85.752", "86.479", "87.210", "87.943", "88.680", "89.419", "90.162", "90.908", "91.657", "92.409", "93.164", "93.922", "94.684", "95.448", "96.215", "96.986", "97.759", "98.536", "99.316", "100.000" };
        /// <summary>
        /// These are the same numbers as SquareStrTable, as doubles, and they must stay
        /// index-aligned with it.
        /// </summary>
        double[] SquareValueTable = new double[] { 0, 0.1, 0.105, 0.112, 0.123, 0.137, 0.154, 0.174, 0.197, 0.223, 0.252, 0.284, 0.32, 0.358, 0.4, 0.444, 0.492, 0.543, 0.597, 0.654, 0.714, 0.777, 0.843, 0.912, 0.984, 1.06, 1.138, 1.22, 1.304, 1.392, 1.482, 1.576, 1.673, 1.773, 1.876, 1.982, 2.092, 2.204, 2.319, 2.437, 2.559, 2.684, 2.811, 2.942, 3.076, 3.213, 3.353, 3.496, 3.642, 3.791, 3.943, 4.098, 4.257, 4.418, 4.583, 4.75, 4.921, 5.095, 5.272, 5.452, 5.635, 5.821, 6.01, 6.202, 6.398, 6.596, 6.797, 7.002, 7.209, 7.42, 7.634, 7.851, 8.071, 8.294, 8.52, 8.749, 8.981, 9.216, 9.455, 9.696, 9.941, 10.188, 10.439, 10.693, 10.95, 11.209, 11.473, 11.739, 12.008, 12.28, 12.555, 12.833, 13.115, 13.399, 13.687, 13.978, 14.271, 14.568, 14.868, 15.171, 15.477, 15.786, 16.098, 16.414, 16.732, 17.053, 17.378, 17.706, 18.036, 18.37, 18.707, 19.046, 19.389, 19.736, 20.085, 20.437, 20.792, 21.15, 21.512, 21.876, 22.244, 22.614, 22.988, 23.365, 23.745, 24.128, 24.514, 24.903, 25.295, 25.69, 26.088, 26.49, 26.894, 27.302, 27.712, 28.126, 28.543, 28.963, 29.386, 29.812, 30.241, 30.673, 31.108, 31.546, 31.988, 32.432, 32.88, 33.33, 33.784, 34.241, 34.7, 35.163, 35.629, 36.098, 36.571, 37.046, 37.524, 38.005, 38.49, 38.977, 39.468, 39.962, 40.458, 40.958, 41.461, 41.967, 42.476, 42.988, 43.503, 44.022, 44.543, 45.067, 45.595, 46.125, 46.659, 47.196, 47.736, 48.278, 48.824, 49.373, 49.925, 50.481, 51.039, 51.6, 52.165, 52.732, 53.303, 53.876, 54.453, 55.033, 55.616, 56.201, 56.79, 57.383, 57.978, 58.576, 59.177, 59.782, 60.389, 61, 61.613, 62.23, 62.85, 63.472, 64.098, 64.727, 65.359, 65.995, 66.633, 67.274, 67.918, 68.566, 69.216, 69.87, 70.527, 71.186, 71.849, 72.515, 73.184, 73.856, 74.531, 75.21, 75.891, 76.575, 77.263, 77.953, 78.647, 79.343, 80.043, 80.746, 81.452, 82.161, 82.873, 83.588, 84.306, 85.027, 85.752, 86.479, 87.21, 87.943, 88.68, 89.419, 90.162, 90.908, 91.657, 92.409, 93.164, 93.922, 94.684, 95.448, 96.215, 96.986, 97.759, 98.536, 99.316, 100 };
        /// <summary>
        /// Gamma curve, also running from 0.100% at level 1 to 100 at level 255. It starts flatter
        /// than the square table at the low end (0.102, 0.105, 0.110 for levels 2 to 4).
        /// </summary>
        private string[] GammaStrTable = new string[] { "0.000", "0.100", "0.102", "0.105", "0.110", "0.117", "0.126", "0.136", "0.149", "0.163", "0.180", "0.199", "0.220", "0.243", "0.268", "0.296", "0.326", "0.358", "0.393", "0.430", "0.469", "0.511", "0.555", "0.602", "0.652", "0.704", "0.758", "0.815", "0.875", "0.937", "1.002", "1.069", "1.139", "1.212", "1.288", "1.366", "1.447", "1.530", "1.617", "1.706", "1.798", "1.893", "1.991", "2.091", "2.195", "2.301", "2.410", "2.522", "2.637", "2.754", "2.875", "2.999", "3.125", "3.255", "3.387", "3.522", "3.661", "3.802", "3.947", "4.094", "4.245", "4.398", "4.555", "4.714", "4.877", "5.043", "5.212", "5.384", "5.559", "5.737", "5.918", "6.103", "6.290", "6.481", "6.675", "6.872", "7.072", "7.276", "7.482", "7.692", "7.905", "8.121", "8.341", "8.564", "8.790", "9.019", "9.251", "9.487", "9.726", "9.968", "10.214", "10.463", "10.715", "10.971", "11.229", "11.492", "11.757", "12.026", "12.298", "12.574", "12.852", "13.135", "13.420", "13.709", "14.002", "14.297", "14.597", "14.899", "15.205", "15.515", "15.828", "16.144", "16.463", "16.787", "17.113", "17.443", "17.777", "18.114", "18.454", "18.798", "19.146", "19.497", "19.851", "20.209", "20.570", "20.935", "21.304", "21.676", "22.051", "22.431", "22.813", "23.199", "23.589", "23.982", "24.379", "24.780", "25.183", "25.591", "26.002", "26.417", "26.835", "27.257", "27.683", "28.112", "28.545", "28.981", "29.421", "29.865", "30.312", "30.763", "31.217", "31.676", "32.138", "32.603", "33.072", "33.545", "34.022", "34.502", "34.986", "35.474", "35.965", "36.460", "36.959", "37.461", "37.967", "38.477", "38.990", "39.508", "40.029", "40.554", "41.082", "41.614", "42.150", "42.690", "43.233", "43.781", "44.332", "44.886", "45.445", "46.007", "46.574", "47.143", "47.717", "48.295", "48.876", "49.461", "50.050", "50.643", "51.239", "51.840", "52.444", "53.052", "53.664", "54.279", "54.899", "55.522", "56.149", "56.780", "57.415", "58.054", "58.697", "59.343", "59.994", "60.648", "61.306", "61.968", "62.634", "63.304", "63.977", "64.655", "65.336", "66.022", "66.711", "67.404", "68.102", "68.803", "69.508", "70.216", "70.929", "71.646", "72.367", "73.091", "73.820", "74.552", "75.289", "76.029", "76.774", "77.522", "78.275", "79.031", "79.791", "80.555", "81.324", "82.096", "82.872", "83.652", "84.436", "85.225", "86.017", "86.813", "87.613", "88.417", "89.226", "90.038", "90.854", "91.674", "92.499", "93.327", "94.160", "94.996", "95.836", "96.681", "97.530", "98.382", "99.239", "100.000" };
        /// <summary>
        /// These are the same numbers as GammaStrTable, as doubles, and they must stay
        /// index-aligned with it.
        /// </summary>
        double[] GammaValueTable = new double[] { 0, 0.100, 0.102, 0.105, 0.110, 0.117, 0.126, 0.136, 0.149, 0.163, 0.180, 0.199, 0.220, 0.243, 0.268, 0.296, 0.326, 0.358, 0.393, 0.430, 0.469, 0.511, 0.555, 0.602, 0.652, 0.704, 0.758, 0.815, 0.875, 0.937, 1.002, 1.069, 1.139, 1.212, 1.288, 1.366, 1.447, 1.530, 1.617, 1.706, 1.798, 1.893, 1.991, 2.091, 2.195, 2.301, 2.410, 2.522, 2.637, 2.754, 2.875, 2.999, 3.125, 3.255, 3.387, 3.522, 3.661, 3.802, 3.947, 4.094, 4.245, 4.398, 4.555, 4.714, 4.877, 5.043, 5.212, 5.384, 5.559, 5.737, 5.918, 6.103, 6.290, 6.481, 6.675, 6.872, 7.072, 7.276, 7.482, 7.692, 7.905, 8.121, 8.341, 8.564, 8.790, 9.019, 9.251, 9.487, 9.726, 9.968, 10.214, 10.463, 10.715, 10.971, 11.229, 11.492, 11.757, 12.026, 12.298, 12.574, 12.852, 13.135, 13.420, 13.709, 14.002, 14.297, 14.597, 14.899, 15.205, 15.515, 15.828, 16.144, 16.463, 16.787, 17.113, 17.443, 17.777, 18.114, 18.454, 18.798, 19.146, 19.497, 19.851, 20.209, 20.570, 20.935, 21.304, 21.676, 22.051, 22.431, 22.813, 23.199, 23.589, 23.982, 24.379, 24.780, 25.183, 25.591, 26.002, 26.417, 26.835, 27.257, 27.683, 28.112, 28.545, 28.981, 29.421, 29.865, 30.312, 30.763, 31.217, 31.676, 32.138, 32.603, 33.072, 33.545, 34.022, 34.502, 34.986, 35.474, 35.965, 36.460, 36.959, 37.461, 37.967, 38.477, 38.990, 39.508, 40.029, 40.554, 41.082, 41.614, 42.150, 42.690, 43.233, 43.781, 44.332, 44.886, 45.445, 46.007, 46.574, 47.143, 47.717, 48.295, 48.876, 49.461, 50.050, 50.643, 51.239, 51.840, 52.444, 53.052, 53.664, 54.279, 54.899, 55.522, 56.149, 56.780, 57.415, 58.054, 58.697, 59.343, 59.994, 60.648, 61.306, 61.968, 62.634, 63.304, 63.977, 64.655, 65.336, 66.022, 66.711, 67.404, 68.102, 68.803, 69.508, 70.216, 70.929, 71.646, 72.367, 73.091, 73.820, 74.552, 75.289, 76.029, 76.774, 77.522, 78.275, 79.031, 79.791, 80.555, 81.324, 82.096, 82.872, 83.652, 84.436, 85.225, 86.017, 86.813, 87.613, 88.417, 89.226, 90.038, 90.854, 91.674, 92.499, 93.327, 94.160, 94.996, 95.836, 96.681, 97.530, 98.382, 99.239, 100 };

        /// <summary>
        /// The field is created by a field initialiser from a six-byte array with every byte 0xff,
        /// so it is non-null before the constructor body runs. Being public, it can be replaced
        /// from outside the panel.
        /// </summary>
        public DmxRdmDeviceParameter dmxRdmDeviceParameter = new DmxRdmDeviceParameter(new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff });

        /// <summary>
        /// The update mode starts at UpdateFromData and stays there until code outside the
        /// constructor changes it.
        /// </summary>
        private UpdateStep UpdateStepType = UpdateStep.UpdateFromData;

        /// <summary>
        /// The 2-channel update flag starts false. The 4-channel layouts keep their own two flags,
        /// on the following lines, so the three layouts are tracked apart.
        /// </summary>
        private bool UpdateRightUp2Ch = false;
        /// <summary>
        /// Four entries, indexes 0 to 3.
        /// </summary>
        private bool[] OutputSetChangeHandle = new bool[4];
        /// <summary>
        /// The 2-channel layout keeps one error flag for all its output rows, while the 4-channel
        /// and simple 4-channel layouts keep a four-entry array, one flag per channel.
        /// </summary>
        private bool ArrayOutputSetError2Ch = false;
        private bool UpdateRightUp4Ch = false;
        /// <summary>
        /// The simple 4-channel layout has its own update flag, apart from UpdateRightUp4Ch,
        /// matching the separate Simple control and panel lists above.
        /// </summary>
        private bool UpdateRightUp4ChSimple = false;
        /// <summary>
        /// One error flag per channel of the 4-channel layout, indexes 0 to 3.
        /// </summary>
        private bool[] ArrayOutputSetError4Ch = new bool[4];


        #region 调光界面
        /// <summary>
        /// Keys are the ch1 to ch8 sliders added in the constructor, so a lookup with a slider not
        /// added there throws KeyNotFoundException on the indexer, or returns false from
        /// TryGetValue.
        /// </summary>
        Dictionary<CustomSilder, Label> dimmingDictionary = new Dictionary<CustomSilder, Label>();
        /// <summary>
        /// startDimming, sendDimming and DimminStart below are three separate flags, and none of
        /// them is the DimmingStart property the constructor sets on the protocol object.
        /// </summary>
        bool startDimming = false;
        bool sendDimming = false;
        /// <summary>
        /// The dimming action state starts at HandleIdle.
        /// </summary>
        HandleAction handleAction = HandleAction.HandleIdle;
        /// <summary>
        /// It is public and starts false. The constructor's isdebug argument only sets control
        /// visibility and never assigns this field, so it stays false unless outside code sets it.
        /// </summary>
        public bool isDebug = false;
        /// <summary>
        /// It starts at 1, matching DMX512 addressing, which numbers slots from 1 to 512 rather
        /// than from 0.
        /// </summary>
        int startAddress = 1;
        /// <summary>
        /// It starts false.
        /// </summary>
        bool disableSend = false;
        /// <summary>
        /// This is a fourth dimming flag, spelt DimminStart, and it is separate from startDimming
        /// above.
        /// </summary>
        bool DimminStart = false;
        #endregion

        #region 固件更新
        /// <summary>
        /// It starts as an empty string rather than null, so string operations on it do not throw
        /// before a write has set a name.
        /// </summary>
        string CurrentWriteParameterName = "";
        /// <summary>
        /// It stays null until a progress form is assigned, so any use before then needs a null
        /// check.
        /// </summary>
        private ProgressForm progressForm = null;
        #endregion
        #region 读取固件
        /// <summary>
        /// The read counterpart of CurrentWriteParameterName also starts empty rather than null.
        /// </summary>
        string CurrentReadParameterName = "";
        /// <summary>
        /// It is public and starts false, so other code can see whether a parameter read is in
        /// progress.
        /// </summary>
        public bool ReadingParameter = false;
        bool ReadSensorFlag = false;
        /// <summary>
        /// The sensor read counter starts at 0, paired with ReadSensorFlag above.
        /// </summary>
        int ReadSensorCount = 0;
        #endregion

        /// <summary>
        /// Each pair holds a lower and an upper bound: 450 to 1500 for start time and 0.1 to 40 for
        /// frequency. An edit should keep each minimum below its maximum, or a range check against
        /// the pair can never pass.
        /// </summary>
        private int _minStartTime = 450;
        private int _maxStartTime = 1500;
        /// <summary>
        /// The frequency bounds are doubles while the start-time bounds are ints, so the frequency
        /// limits can hold fractional values such as 0.1.
        /// </summary>
        private double _minFrequency = 0.1;
        private double _maxFrequency = 40;

        /// <summary>
        /// It is declared with a null initialiser and stays null until code assigns a container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// dmxRdmProtocolImplement must be non-null. isdebug only sets which areas are visible, and
        /// updateStatusFunc is optional and may stay null. Each panel built this way starts its own
        /// background dimming thread.
        /// </summary>
        public DmxDevicePanel(DmxRdmProtocolImplement dmxRdmProtocolImplement, bool isdebug, Action<string> updateStatusFunc = null)
        {
            // This creates the designer controls. Every line below touches them and would throw
            // NullReferenceException if this call came later.
            this.InitializeComponent();
            // Colour temperature span for this panel, from 1500 K warmest to 6500 K coolest.
            this.CoolestCCT = 6500;
            this.WarmestCCT = 1500;

            // The protocol object is stored before its DimmingStart is set on the next line, so
            // the panel and the caller share the object that setting applies to.
            this.dmxRdmProtocolImplement = dmxRdmProtocolImplement;
            // A null dmxRdmProtocolImplement throws NullReferenceException at this line.
            this.dmxRdmProtocolImplement.DimmingStart = true;

            // This may be null when the caller passes nothing, since the parameter defaults to
            // null.
            this.updateStatusFunc = updateStatusFunc;
            // Drops every designer tab page and shows only the dimming page. The other pages stay
            // built but are detached from the tab control.
            dmxTabControl.Controls.Clear();
            // Afterwards the tab control has exactly one page, so index 0 is tpDimming. Code that
            // selects pages by index sees only that page until the others are added back.
            dmxTabControl.Controls.Add(tpDimming);

            // Maps each slider to the label that shows its percent. Dictionary.Add throws
            // ArgumentException on a repeated slider, so each of the eight sliders appears exactly
            // once.
            dimmingDictionary.Add(ch1DimmingSilder, percentLabel1);
            dimmingDictionary.Add(ch2DimmingSilder, percentLabel2);
            dimmingDictionary.Add(ch3DimmingSilder, percentLabel3);
            dimmingDictionary.Add(ch4DimmingSilder, percentLabel4);
            dimmingDictionary.Add(ch5DimmingSilder, percentLabel5);
            dimmingDictionary.Add(ch6DimmingSilder, percentLabel6);
            dimmingDictionary.Add(ch7DimmingSilder, percentLabel7);
            dimmingDictionary.Add(ch8DimmingSilder, percentLabel8);

            // This runs after all eight slider-label pairs are in dimmingDictionary, so anything
            // it does with that dictionary sees the full set.
            InitDimmingControl();

            // The item order fixes the indexes: Gamma is 0 and Linear is 1.
            dimmingCurveComboBox.Items.Add("Gamma");
            // Items are appended to whatever the combo box already holds, so the Gamma-is-0 and
            // Linear-is-1 indexes hold only if it starts empty.
            dimmingCurveComboBox.Items.Add("Linear");

            // In the 2-channel layout, level up-downs are set up only for the ch1 and ch2
            // min-level inputs.
            InitLevelUpDown(dudCh1MinLevel2Ch);
            InitLevelUpDown(dudCh2MinLevel2Ch);

            // In the 4-channel layout, only the ch3 and ch4 min-level inputs are passed to
            // InitLevelUpDown here.
            InitLevelUpDown(dudCh3MinLevel4Ch);
            InitLevelUpDown(dudCh4MinLevel4Ch);

            // This is called after the level up-downs are set up and before the signal-loss
            // handlers are wired.
            InitMinVBusVol();

            // Both signal-loss inputs share one handler, so it receives text changes from either
            // control.
            cbCh1SignalLostSet2Ch.TextChanged += FailureTextChange;
            cbSignalLostCt2Ch.TextChanged += FailureTextChange;

            // The lamp state, auto refresh, firmware info and daisy mode areas are shown only when
            // isdebug is true.
            tlpLampState.Visible = isdebug;
            panAutoRefresh.Visible = isdebug;
            // nudCycleTime.Value is a decimal, and the int cast cuts toward zero, so 2.9 becomes
            // 2. The value is read once here, so later edits to the control change CycleTimeCount
            // only through code that copies it again.
            CycleTimeCount = (int)nudCycleTime.Value;

            tlpFirmwareInfo.Visible = isdebug;
            tlpDaisyMode.Visible = isdebug;

            // DimmingThread runs off the UI thread, so any control it touches has to be reached
            // through Invoke or BeginInvoke. It is started last, after every control and
            // dictionary above is set up.
            Thread t = new Thread(new ThreadStart(DimmingThread));
            // A background thread does not keep the process alive, so closing the application ends
            // this loop without an explicit stop.
            t.IsBackground = true;
            // The Thread object lives only in the local t, so the panel keeps no handle with which
            // to join or stop the thread later.
            t.Start(); //启动新线程

        }

        /// <summary>
        /// These three per-channel lists start empty and the constructor does not fill them. The
        /// ch1 to ch8 slider-label pairing it does build lives only in dimmingDictionary.
        /// </summary>
        private List<Label> ListAddrLabel = new List<Label>();
        private List<CustomSilder> ListSilder = new List<CustomSilder>();
        private List<Label> ListPercentLabel = new List<Label>();


        #region dmx效果模式选择
        /// <summary>
        /// The path starts empty.
        /// </summary>
        string MyDocPath = "";
        /// <summary>
        /// The scene file name list starts empty.
        /// </summary>
        List<string> ListDmxSceneFileName = new List<string>();

        /// <summary>
        /// It starts false.
        /// </summary>
        bool autochange = false;
        #endregion

        #region 数值控件控制
        /// <summary>
        /// It starts at 0, a value neither the 2-channel nor the 4-channel layout above uses, until
        /// a device's channel count is stored.
        /// </summary>
        int CurrentDeviceChannelNumber = 0;
        #endregion
        #region Coldef
        /// <summary>
        /// It is public and starts empty rather than null.
        /// </summary>
        public string CurrentDeviceName = "";
        /// <summary>
        /// It is null until a control is assigned, so any use of it before that needs a null check.
        /// </summary>
        Control CurrentCtrl = null;
        /// <summary>
        /// -1 is not a valid list index, so it marks that no show has been shown yet. Indexing
        /// ListDmxShowFile with it would throw ArgumentOutOfRangeException.
        /// </summary>
        int LastShowIndex = -1;
        bool ShowSceneChanged = false;
        /// <summary>
        /// The list is public, so outside code can add or remove shows, and any index kept in
        /// LastShowIndex can then point at a different entry or fall out of range.
        /// </summary>
        public List<DmxShow> ListDmxShowFile = new List<DmxShow>();

        /// <summary>
        /// The loop check boxes are kept in a list of their own, which starts empty.
        /// </summary>
        List<CheckBox> ListShowSceneLoopCheckBox = new List<CheckBox>();

        /// <summary>
        /// Speed factors in ascending order, with 100% (unchanged speed) at index 4.
        /// </summary>
        string[] DmxSpeedStr = { "20%", "25%", "33%", "50%", "100%", "200%", "300%", "400%", "500%" };

        #endregion
        #region DGV
        /// <summary>
        /// It starts false.
        /// </summary>
        bool DgvRefresh = false;

        /// <summary>
        /// The scene slider list and the label list on the next line start empty.
        /// </summary>
        List<CustomSilder> ListDmxSceneSlider = new List<CustomSilder>();
        List<Label> ListDmxSceneLab = new List<Label>();

        /// <summary>
        /// It starts false.
        /// </summary>
        bool ChangeScroll = false;

        int EditRowIndex = -1;
        int EditColumeIndex = -1;
        bool Editing = false;
        /// <summary>
        /// The cut and copy scenes and the index list on the next line both start empty.
        /// </summary>
        List<DmxScene> ListSceneCutCopy = new List<DmxScene>();
        List<int> ListIndexCutCopy = new List<int>();
        /// <summary>
        /// The array has two slots, and both start as null rather than empty strings, since a new
        /// string array holds nulls.
        /// </summary>
        string[] LastOperation = new string[2];
        /// <summary>
        /// The field initialiser creates this form for every panel before the constructor body
        /// runs, even if it is never shown.
        /// </summary>
        FormSceneSimulate fss = new FormSceneSimulate();

        #endregion

        #region CV模式
        /// <summary>
        /// It starts false.
        /// </summary>
        bool CvOutputChange = false;
        #endregion

        #region 调光循环byRunning
        /// <summary>
        /// It starts at 0, the first index.
        /// </summary>
        int DimmingIndex = 0;
        #endregion

        /// <summary>
        /// The field has the same name as its type. In C#, ToolTip.Member then binds to the field
        /// for instance members and to the ToolTip type for static ones.
        /// </summary>
        ToolTip ToolTip = new ToolTip();
        /// <summary>
        /// Both units cover the same 256 steps: Level 0 to 255 corresponds to 0.000 to 100.000 %.
        /// For example, level 128 is 50.196 % on the linear table, and the three decimals match the
        /// display tables above.
        /// </summary>
        string PowerOnTip = "Range: \r\n    When unit is %: 0.000 to 100.000\r\n    When unit is Level: 0 to 255";
        /// <summary>
        /// Intensity uses the same ranges as the power-on tip. Hold is the alternative to typing a
        /// number.
        /// </summary>
        string FailureLevelTip = "Select Hold or Input an Intensity.\r\nIntensity Range: \r\n    When unit is %: 0.000 to 100.000\r\n    When unit is Level: 0 to 255";

        #region 展开和折叠坐标控件
        /// <summary>
        /// The defaults differ: OnePowerLevel starts false while OneFailureLevel starts true.
        /// </summary>
        bool OnePowerLevel = false;
        /// <summary>
        /// One flag per channel for the simple 4-channel rows, indexes 0 to 3.
        /// </summary>
        bool[] ArrayOutputSetError4ChSimple = new bool[4];
        /// <summary>
        /// Unlike OnePowerLevel, this flag starts true.
        /// </summary>
        bool OneFailureLevel = true;
        #endregion

        #region 展开和折叠坐标控件
        /// <summary>
        /// SinglePowerLevel is a separate field from OnePowerLevel, and both start false, so code
        /// reading one does not see changes to the other.
        /// </summary>
        private bool SinglePowerLevel = false;
        #endregion
        /// <summary>
        /// Power-on and failure units are tracked separately, so one can be switched without the
        /// other. The tips above list the two units, % and Level, and their ranges.
        /// </summary>
        private bool PowerOnIntensityUnitLevel = false;
        private bool FailureIntensityUnitLevel = false;
    }
}
