/*
 * Request for code 0x11; its length of 2 selects the short frame of slave number, code and CRC,
 * four bytes in all.
 */
namespace RS485_Sample.ThreadClass
{
    public class clsReportSlaveID : clsTelegramBase
    {
        protected override int SEND_TELEGRAM_LENGTH 
        {
            get { return 2; }
        }
        protected override int FUNCTION_CODE 
        {
            get { return 0x11; }
        }

        public clsReportSlaveID(clsRequestCommon prm, OnDataRecved DataRecved)
            : base(prm, DataRecved)
        {
        }
    }
}
