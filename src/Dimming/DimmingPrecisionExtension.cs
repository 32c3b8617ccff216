/*
 * Maps each DimmingPrecision value to a numeric step: Percent gives 1 and Milli gives 0.1, and any
 * other value throws NotSupportedException.
 */
using System;

namespace SmartKeyTool.Dimming
{
    public static class DimmingPrecisionExtension
    {
        public static double GetDimmingPrecision(this DimmingPrecision precision)
        {
            switch (precision)
            {
                case DimmingPrecision.Percent:
                    return 1;
                case DimmingPrecision.Milli:
                    return 0.1;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
