/*
 * Starts the application with visual styles enabled and the invariant culture set as the default,
 * then runs MainForm.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;

namespace SmartKeyTool
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs before Application.Run, so the culture is set before any form is created.
            SetDefaultCulture(CultureInfo.InvariantCulture);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Uses reflection to write the culture into the private static fields of CultureInfo that
        /// hold the user default culture and UI culture. Two pairs of field names are tried in
        /// separate try blocks. InvokeMember throws when a field does not exist in the running
        /// runtime, and that failure is swallowed so the other pair can still apply.
        /// </summary>
        private static void SetDefaultCulture(CultureInfo culture)
        {
            Type t = typeof(CultureInfo);
            try
            {
                t.InvokeMember("s_userDefaultCulture",
                            BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Static,
                            null, culture, new object[] { culture });
                t.InvokeMember("s_userDefaultUICulture",
                            BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Static,
                            null, culture, new object[] { culture });
            }
            catch
            {
                // .NET 4 支持
            }
            try
            {
                t.InvokeMember("m_userDefaultCulture",
                            BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Static,
                            null, culture, new object[] { culture });
                t.InvokeMember("m_userDefaultUICulture",
                            BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Static,
                            null, culture, new object[] { culture });
            }
            catch
            {
                // .NET 4以下支持
            }
        }
    }
}
