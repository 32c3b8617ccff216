/*
 * Addressing scopes for DALI device parameters, implicitly numbered 0, 1 and 2 in order.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public enum DaliDeviceParameterType
    {
        unicastType,
        multicastType,
        broadcastType,
    }    
}
