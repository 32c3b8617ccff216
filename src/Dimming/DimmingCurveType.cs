/*
 * Lists two dimming curve types, numbered zero and one in declaration order.
 */
namespace SmartKeyTool.Dimming
{
    public enum DimmingCurveType
    {
        LogrithimAndLinear,
        GammaAndLinear,
    }
}
