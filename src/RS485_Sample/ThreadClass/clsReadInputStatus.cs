/*
 * Read request for function code 0x02; its length of 6 gives the frame slave, code, start address,
 * payload and CRC.
 */
namespace RS485_Sample.ThreadClass
{
    public class clsReadInputStatus : clsTelegramBase
    {
        protected override int SEND_TELEGRAM_LENGTH 
        {
            get { return 6; }
        }
        protected override int FUNCTION_CODE 
        {
            get { return 0x02; }
        }

        public clsReadInputStatus(clsRequestCommon prm, OnDataRecved DataRecved)
            : base(prm, DataRecved)
        {
        }
    }
}
