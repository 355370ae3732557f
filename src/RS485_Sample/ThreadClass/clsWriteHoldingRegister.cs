/*
 * A write request whose code depends on the payload: a non-empty strData selects 0x10, which adds
 * the quantity and byte count, and otherwise 0x06 puts the payload right after the address.
 */
namespace RS485_Sample.ThreadClass
{
    public class clsWriteHoldingRegister : clsTelegramBase
    {
        protected override int SEND_TELEGRAM_LENGTH 
        {
            get { return 6; }
        }
        protected override int FUNCTION_CODE 
        {
            get
            {
                // Read from baseReq, which the base constructor assigns before it first calls this
                // getter; a nonzero functionCode already in the request takes precedence.
                if ((baseReq.strData != null) && (baseReq.strData != ""))
                {
                    return 0x10;
                }
                else
                {
                    return 0x06;
                }
            }
        }

        public clsWriteHoldingRegister(clsRequestCommon prm, OnDataRecved DataRecved)
            : base(prm, DataRecved)
        {
        }

    }
}
