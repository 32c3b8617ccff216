namespace SmartKeyTool.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("SmartKeyTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap About_us
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("About_us", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Connection
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Connection", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap DriverType
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("DriverType", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Firmware_Upgrade
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Firmware_Upgrade", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PortSet
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("PortSet", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Programe
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Programe", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Progress
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Progress", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Read
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Read", resourceCulture);
            }
        }
    }
}
