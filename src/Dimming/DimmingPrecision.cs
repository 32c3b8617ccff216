/*
 * Two dimming precision options, implicitly numbered zero and one in order.
 */
namespace SmartKeyTool.Dimming
{
    public enum DimmingPrecision
    {
        Percent,
        Milli,
    }
}
