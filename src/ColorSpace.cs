using System;

namespace SmartKeyTool
{
    /// <summary>
    /// Colour maths behind the CIE 1931 chart of the one-wire panel: xy chromaticity to RGB in the
    /// CIE RGB colour system (primaries 700 / 546.1 / 435.8 nm, white point E), and the spectral
    /// locus that outlines the chart.
    /// </summary>
    public class ColorSpace
    {
        const double xRed = 0.7355, yRed = 0.2645;
        const double xGreen = 0.2658, yGreen = 0.7243;
        const double xBlue = 0.1669, yBlue = 0.0085;

        /// <summary>
        /// White point of illuminant E, the equal-energy white.
        /// </summary>
        public double xW_E = 1.0 / 3.0;
        public double yW_E = 1.0 / 3.0;

        /// <summary>
        /// CIE 1931 2° spectral locus: x and y of monochromatic light at 380 + 5i nm, i = 0..80,
        /// x = X/(X+Y+Z) and y = Y/(X+Y+Z) of the colour-matching functions at that wavelength.
        /// </summary>
        public double[,] spectral_chromaticity = new double[81, 2]
        {
            { 0.1741, 0.0050 }, { 0.1740, 0.0050 }, { 0.1738, 0.0049 }, { 0.1736, 0.0049 }, { 0.1733, 0.0048 }, { 0.1730, 0.0048 },
            { 0.1726, 0.0048 }, { 0.1721, 0.0048 }, { 0.1714, 0.0051 }, { 0.1703, 0.0058 }, { 0.1689, 0.0069 }, { 0.1669, 0.0086 },
            { 0.1644, 0.0109 }, { 0.1611, 0.0138 }, { 0.1566, 0.0177 }, { 0.1510, 0.0227 }, { 0.1440, 0.0297 }, { 0.1355, 0.0399 },
            { 0.1241, 0.0578 }, { 0.1096, 0.0868 }, { 0.0913, 0.1327 }, { 0.0687, 0.2007 }, { 0.0454, 0.2950 }, { 0.0235, 0.4127 },
            { 0.0082, 0.5384 }, { 0.0039, 0.6548 }, { 0.0139, 0.7502 }, { 0.0389, 0.8120 }, { 0.0743, 0.8338 }, { 0.1142, 0.8262 },
            { 0.1547, 0.8059 }, { 0.1929, 0.7816 }, { 0.2296, 0.7543 }, { 0.2658, 0.7243 }, { 0.3016, 0.6923 }, { 0.3374, 0.6588 },
            { 0.3731, 0.6245 }, { 0.4087, 0.5896 }, { 0.4441, 0.5547 }, { 0.4788, 0.5202 }, { 0.5125, 0.4866 }, { 0.5448, 0.4544 },
            { 0.5752, 0.4242 }, { 0.6029, 0.3965 }, { 0.6270, 0.3725 }, { 0.6482, 0.3514 }, { 0.6658, 0.3340 }, { 0.6801, 0.3197 },
            { 0.6915, 0.3083 }, { 0.7006, 0.2993 }, { 0.7079, 0.2920 }, { 0.7140, 0.2859 }, { 0.7190, 0.2809 }, { 0.7230, 0.2769 },
            { 0.7260, 0.2740 }, { 0.7283, 0.2717 }, { 0.7300, 0.2700 }, { 0.7311, 0.2689 }, { 0.7320, 0.2680 }, { 0.7327, 0.2673 },
            { 0.7334, 0.2666 }, { 0.7340, 0.2660 }, { 0.7344, 0.2656 }, { 0.7346, 0.2654 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 },
            { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 },
            { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 },
            { 0.7347, 0.2653 }, { 0.7347, 0.2653 }, { 0.7347, 0.2653 }
        };

        /// <summary>
        /// Converts chromaticity (x, y, z = 1 - x - y) to linear r, g, b through the XYZ to RGB
        /// matrix of the colour system, scaled so that the white point gives r = g = b. A colour
        /// outside the primaries' triangle gets a negative component.
        /// </summary>
        public void xyz_to_rgb(double xc, double yc, double zc, ref double r, ref double g, ref double b)
        {
            double xr = xRed, yr = yRed, zr = 1 - (xr + yr);
            double xg = xGreen, yg = yGreen, zg = 1 - (xg + yg);
            double xb = xBlue, yb = yBlue, zb = 1 - (xb + yb);
            double xw = xW_E, yw = yW_E, zw = 1 - (xw + yw);

            // Rows of the inverse of the primaries' matrix (up to a common factor).
            double rx = (yg * zb) - (yb * zg), ry = (xb * zg) - (xg * zb), rz = (xg * yb) - (xb * yg);
            double gx = (yb * zr) - (yr * zb), gy = (xr * zb) - (xb * zr), gz = (xb * yr) - (xr * yb);
            double bx = (yr * zg) - (yg * zr), by = (xg * zr) - (xr * zg), bz = (xr * yg) - (xg * yr);

            // White balance: each row is divided by its response to the white point.
            double rw = ((rx * xw) + (ry * yw) + (rz * zw)) / yw;
            double gw = ((gx * xw) + (gy * yw) + (gz * zw)) / yw;
            double bw = ((bx * xw) + (by * yw) + (bz * zw)) / yw;
            rx = rx / rw; ry = ry / rw; rz = rz / rw;
            gx = gx / gw; gy = gy / gw; gz = gz / gw;
            bx = bx / bw; by = by / bw; bz = bz / bw;

            r = (rx * xc) + (ry * yc) + (rz * zc);
            g = (gx * xc) + (gy * yc) + (gz * zc);
            b = (bx * xc) + (by * yc) + (bz * zc);
        }

        /// <summary>
        /// A colour the system cannot show has a negative component: white is added until none is
        /// negative. Returns 1 if the colour was changed, else 0.
        /// </summary>
        public int constrain_rgb(ref double r, ref double g, ref double b)
        {
            double w = -Math.Min(0, Math.Min(r, Math.Min(g, b)));
            if (w > 0)
            {
                r += w;
                g += w;
                b += w;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Scales r, g, b so that the largest is 1; black stays black.
        /// </summary>
        public void norm_rgb(ref double r, ref double g, ref double b)
        {
            double greatest = Math.Max(r, Math.Max(g, b));
            if (greatest > 0)
            {
                r /= greatest;
                g /= greatest;
                b /= greatest;
            }
        }
    }
}
