/*
 * Maps each DimmingCurveType value to the names of the curves it offers, listing "linear" first
 * and then "logarithmic" or "gamma"; any other value throws NotSupportedException.
 */
using System;

namespace SmartKeyTool.Dimming
{
    public static class NewDimmingCurveType
    {
        public static string[] GetDimmingCurveType(this DimmingCurveType type)
        {
            switch (type)
            {
                case DimmingCurveType.LogrithimAndLinear:
                    return new[] { "linear", "logarithmic" };
                case DimmingCurveType.GammaAndLinear:
                    return new[] { "linear", "gamma" };
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
