/*
 * Sends whatever function code the request carries, using the length-6 frame of clsTelegramBase.
 */
namespace RS485_Sample.ThreadClass
{
    public class clsReadWriteCommon : clsTelegramBase
    {
        protected override int SEND_TELEGRAM_LENGTH 
        {
            get { return 6; }
        }
        protected override int FUNCTION_CODE 
        {
            get { return m_FnCode; }
        }
        int m_FnCode = 0x00;
        public clsReadWriteCommon(clsRequestCommon prm, OnDataRecved DataRecved)
            : base(prm, DataRecved)
        {
            // The base constructor has already read FUNCTION_CODE while m_FnCode was still 0, so a
            // request with functionCode 0 keeps 0.
            m_FnCode = prm.functionCode;
        }
    }
}
