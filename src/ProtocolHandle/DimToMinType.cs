/*
 * Three-state setting with Disable at zero, so default means disabled.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public enum DimToMinType
    {
        Disable = 0,
        Enable,
        UnSupport
    }
}
