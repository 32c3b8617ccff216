/*
 * Output state with Unknown at -1, so Disable stays zero, Enable one, UnSupport two.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public enum AuxOutputType
    {
        Unknown = -1,
        Disable = 0,
        Enable,
        UnSupport
    }
}
