/*
 * Read request for function code 0x03; its length of 6 sends GetRequest down the path of slave,
 * code, start address, payload and CRC.
 */
namespace RS485_Sample.ThreadClass
{
    public class clsReadHoldingRegister : clsTelegramBase
    {
        protected override int SEND_TELEGRAM_LENGTH 
        {
            get { return 6; }
        }
        protected override int FUNCTION_CODE 
        {
            get { return 0x03; }
        }

        public clsReadHoldingRegister(clsRequestCommon prm, OnDataRecved DataRecved)
            : base(prm, DataRecved)
        {
        }
    }
}
