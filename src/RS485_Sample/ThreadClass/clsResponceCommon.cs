/*
 * Collects the outcome of one reply check: CheckResponceData writes errorMsg and errorCode here,
 * and GetResponse passes them to the callback when a reply fails.
 */
using System.Collections.Generic;

namespace RS485_Sample.ThreadClass
{
    public class clsResponceCommon
    {
        public int slaveNo { get; set; }
        public int functionCode { get; set; }
        public int errorCode { get; set; }
        public string errorMsg { get; set; }
        public List<byte> getByteList { get; set; }
        public byte[] CRC16 { get; set; }

        public clsResponceCommon()
        {
            this.slaveNo = 0;
            this.slaveNo = 0;
            this.errorCode = 0;

            this.errorMsg = string.Empty;
            this.getByteList = null;
        }
    }
}
