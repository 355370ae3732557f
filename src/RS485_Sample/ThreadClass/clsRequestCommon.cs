/*
 * Holds one request's fields for clsTelegramBase: the slave and function code, the start address,
 * and the payload, which is taken from strData first, then lstByData, then usData.
 */
using System.Collections.Generic;

namespace RS485_Sample.ThreadClass
{
    public class clsRequestCommon
    {
        public int slaveNo { get; set; }
        public int functionCode { get; set; }
        public ushort startAddress { get; set; }
        public ushort usData { get; set; }
        public string strData { get; set; }
        public List<byte> lstByData { get; set; }

        public byte[] CRC16 { get; set; }

        public clsRequestCommon()
        {
            this.slaveNo = 0;
            // A functionCode of 0 lets the telegram class's constructor fill in its own code.
            this.functionCode = 0;

            this.CRC16 = new byte[2];
            this.usData = 0;
            this.strData = "";
            this.lstByData = null;
        }
    }
}
