/*
 * Holds one bank block as raw bytes with a separately stored length.
 */
namespace SmartKeyTool.ProtocolHandle
{
   public class BankData
   {	
        public byte Length { get; set; }
        public byte[] Data { get; set; }
   }
}
