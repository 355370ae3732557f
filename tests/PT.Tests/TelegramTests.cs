/*
 * Checks that the Modbus RTU telegram classes build request frames, validate replies and route
 * results to the callback. Frames are written as space-separated hex strings.
 */
using System.Collections.Generic;
using System.Linq;
using RS485_Sample.ThreadClass;
using Xunit;

namespace PT.Tests
{
    public class TelegramTests
    {
        static byte[] Bytes(string hex)
        {
            // Splits on single spaces and parses each piece as one hex byte.
            return hex.Split(' ').Select(s => System.Convert.ToByte(s, 16)).ToArray();
        }

        static clsRequestCommon Req(int slave, ushort adr, ushort data, string str = "")
        {
            // Each request sets only the slave, the start address, the 16-bit value and the ASCII
            // data.
            return new clsRequestCommon { slaveNo = slave, startAddress = adr, usData = data, strData = str };
        }

        [Fact]
        public void GetRequest_BuildsFramesWithCrcLowByteFirst()
        {
            // Layout: slave, function, address high and low, quantity high and low, then the CRC
            // with its low byte first.
            Assert.Equal(Bytes("01 03 00 00 00 01 84 0A"), new clsReadHoldingRegister(Req(1, 0x0000, 1), null).GetRequest());
            Assert.Equal(Bytes("01 04 00 30 00 09 30 03"), new clsReadInputRegister(Req(1, 0x0030, 9), null).GetRequest());
            Assert.Equal(Bytes("02 02 00 00 00 01 B9 F9"), new clsReadInputStatus(Req(2, 0x0000, 1), null).GetRequest());
            // Write single register puts the value 1000 = 0x03E8 where the quantity would go.
            Assert.Equal(Bytes("01 06 01 00 03 E8 88 88"), new clsWriteHoldingRegister(Req(1, 0x0100, 1000), null).GetRequest());
            // Report slave ID carries only the slave, the function code and the CRC.
            Assert.Equal(Bytes("01 11 C0 2C"), new clsReportSlaveID(Req(1, 0, 0), null).GetRequest());
            // write multiple coils: the quantity counts coils, eight a byte
            var coils = new clsRequestCommon { slaveNo = 1, functionCode = 0x0F, lstByData = new List<byte> { 0x05 } };
            // One data byte gives a quantity of 8 coils and a byte count of 01, with the address
            // defaulting to 0.
            Assert.Equal(Bytes("01 0F 00 00 00 08 01 05 3E 96"), new clsReadWriteCommon(coils, null).GetRequest());
        }

        [Fact]
        public void GetRequest_AsciiWriteUsesFunction10WithQuantityAndByteCount()
        {
            // Non-empty ASCII data switches to function 0x10: "ABCD" is 4 bytes, which is 2
            // registers with a byte count of 4.
            var tel = new clsWriteHoldingRegister(Req(1, 0x0010, 0, "ABCD"), null);
            Assert.Equal(0x10, tel.baseReq.functionCode);
            Assert.Equal(Bytes("01 10 00 10 00 02 04 41 42 43 44 77 88"), tel.GetRequest());
        }

        [Fact]
        public void CheckResponceData_ReportsSlaveFunctionExceptionAndCrcFaults()
        {
            var tel = new clsReadHoldingRegister(Req(1, 0, 1), null);
            // A good reply is the slave, the function, a byte count of 2, the data 12 34 and the
            // CRC.
            Assert.True(tel.CheckResponceData(Bytes("01 03 02 12 34 B5 33").ToList(), 0x03));

            tel = new clsReadHoldingRegister(Req(1, 0, 1), null);
            // Slave 2 answering a request to slave 1 fails with errorCode 0xff.
            Assert.False(tel.CheckResponceData(Bytes("02 03 02 12 34 B5 33").ToList(), 0x03));
            Assert.Equal("スレーブNo異常:2", tel.baseRes.errorMsg);
            Assert.Equal(0xff, tel.baseRes.errorCode);

            tel = new clsReadHoldingRegister(Req(1, 0, 1), null);
            // 0x84 is an exception reply for function 4 while 3 was expected, so it counts as a
            // function code fault.
            Assert.False(tel.CheckResponceData(Bytes("01 84 02 C0 F1").ToList(), 0x03));
            Assert.StartsWith("ファンクションコード異常", tel.baseRes.errorMsg);

            tel = new clsReadHoldingRegister(Req(1, 0, 1), null);
            // 0x83 is an exception for the expected function with exception code 02 (illegal data
            // address), which gives the start address message and errorCode 0.
            Assert.False(tel.CheckResponceData(Bytes("01 83 02 C0 F1").ToList(), 0x03));
            Assert.Equal("開始アドレスエラー", tel.baseRes.errorMsg);
            Assert.Equal(0, tel.baseRes.errorCode);

            tel = new clsReadHoldingRegister(Req(1, 0, 1), null);
            // Only the last CRC byte differs from the good reply.
            Assert.False(tel.CheckResponceData(Bytes("01 03 02 12 34 B5 34").ToList(), 0x03));
            Assert.Equal("CRC16不一致", tel.baseRes.errorMsg);
        }

        [Fact]
        public void GetResponse_HandsDataOnSuccessAndRawReplyOnFailure()
        {
            List<byte> got = null;
            string msg = null;
            OnDataRecved cb = (d, c, m) => { got = d; msg = m; };

            // On success the callback gets just the data bytes and an empty message.
            new clsReadHoldingRegister(Req(1, 0, 1), cb).GetResponse(Bytes("01 03 02 12 34 B5 33").ToList(), null);
            Assert.Equal(new byte[] { 0x12, 0x34 }, got);
            Assert.Equal("", msg);

            // On failure it gets the whole raw reply and the error text.
            new clsReadHoldingRegister(Req(1, 0, 1), cb).GetResponse(Bytes("01 03 02 12 34 B5 34").ToList(), null);
            Assert.Equal(Bytes("01 03 02 12 34 B5 34"), got);
            Assert.Equal("CRC16不一致", msg);
        }
    }
}
