/*
 * Links a curve's description text to its number; DmxRdmDeviceParameter chooses its level
 * conversion by keywords in Description.
 */
namespace SmartKeyTool.ProtocolHandle
{
    public class CurveDescription
    {
        #region 属性
        /// <summary>
        /// 曲线描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 对应的CMD
        /// </summary>
        public int CurveNumber { get; set; }
       #endregion
    }
}
