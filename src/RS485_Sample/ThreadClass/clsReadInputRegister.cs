/*
 * Read request for function code 0x04, framed like the other length-6 requests: slave, code,
 * address, payload, then CRC.
 */
namespace RS485_Sample.ThreadClass
{
    public class clsReadInputRegister : clsTelegramBase
    {
        protected override int SEND_TELEGRAM_LENGTH 
        {
            get { return 6; }
        }
        protected override int FUNCTION_CODE 
        {
            get { return 0x04; }
        }

        public clsReadInputRegister(clsRequestCommon prm, OnDataRecved DataRecved)
            : base(prm, DataRecved)
        {
        }
    }
}
