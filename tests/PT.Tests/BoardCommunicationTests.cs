/*
 * Tests clsBoardCommunication against the board process that the shared BoardFixture starts on a
 * serial port path. The constructor gives each test its own instance connected to slave 1. Every
 * status event is appended to m_Events under a lock, and Dispose disconnects the instance
 * afterwards. The tests read and write named registers through the fixture's blocking helpers,
 * trigger a trip and fetch its two logs, sample raw words until stopped, and check torque and
 * power conversion. Because xUnit shares the class fixture, and so one board process, across all
 * tests of the class, the trip test restores the board in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using PT.Setting;
using RS485_Sample.ThreadClass;
using Xunit;

namespace PT.Tests
{
    public class BoardCommunicationTests : IClassFixture<BoardFixture>, IDisposable
    {
        readonly BoardFixture m_Board;
        /// <summary>
        /// Written from the communication callback and read by the test thread, so every access in
        /// Connect goes through a lock on the list itself.
        /// </summary>
        readonly List<clsBoardCommunication.EVENT_TYPE> m_Events = new List<clsBoardCommunication.EVENT_TYPE>();
        readonly clsBoardCommunication m_Com;

        public BoardCommunicationTests(BoardFixture board)
        {
            m_Board = board;
            m_Com = Connect(1);
        }

        public void Dispose()
        {
            m_Com.Disconnect();
        }

        clsBoardCommunication Connect(int slave)
        {
            var zip = new clsSettingZipFile();
            zip.Load();
            var com = new clsBoardCommunication(m_Board.ComPort, slave);
            com.Initialize(zip);
            com.OnStatusChanged += evt => { lock (m_Events) m_Events.Add(evt); };
            com.Connect();
            // Waits up to 8 s for either CONNECT_SUCCESS or CONNECT_FAILED and returns the
            // instance in both cases, so a failed connection surfaces in the test assertions
            // rather than here.
            BoardFixture.WaitFor(() => { lock (m_Events) return m_Events.Any(e => e == clsBoardCommunication.EVENT_TYPE.CONNECT_SUCCESS || e == clsBoardCommunication.EVENT_TYPE.CONNECT_FAILED); }, 8000);
            return com;
        }

        [Fact]
        public void Connect_RaisesEventsInOrderAndReadsBoardData()
        {
            // The whole sequence must match exactly: the four board reads, then the login status
            // change, then CONNECT_SUCCESS, with nothing extra in between.
            Assert.Equal(new[]
            {
                clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_VERSION, clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_PRODUCT_CODE,
                clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_MFG_CODE, clsBoardCommunication.EVENT_TYPE.READ_COMPLETE_POWER_CYCLE,
                clsBoardCommunication.EVENT_TYPE.LOGIN_STATUS_CHANGE, clsBoardCommunication.EVENT_TYPE.CONNECT_SUCCESS
            }, m_Events.ToArray());
            Assert.True(m_Com.Connected);
            Assert.Equal("100M", m_Com.ProductCode);
            Assert.Equal("PTMX040M-10", m_Com.ProductName);
            Assert.Equal("10", m_Com.Reduction);
            Assert.Equal("A0001", m_Com.MFGNo);
            Assert.Equal("Ver1.00", m_Com.VersionNo);
            Assert.True(m_Com.Power_50Hz);
        }

        [Fact]
        public void ReadAndWrite_UseTheMapScaleAndGroups()
        {
            // The full holding-register read yields 55 formatted values, and the first one is the
            // board's initial "600.0".
            List<string> block = BoardFixture.Read(m_Com, "保持レジスタ全取得");
            Assert.Equal(55, block.Count);
            Assert.Equal("600.0", block[0]);

            // An empty message means the write succeeded; position 13 of the same block must then
            // show the value written to group 4.
            Assert.Equal("", BoardFixture.Write(m_Com, 4, "電力上限値A_Set50", "321.5"));
            Assert.Equal("321.5", BoardFixture.Read(m_Com, "保持レジスタ全取得")[13]);

            Assert.Equal("", BoardFixture.Write(m_Com, 1, "過衝撃設定", "1.25"));
            Assert.Equal(new[] { "1.25" }, BoardFixture.Read(m_Com, "過衝撃設定"));
            // Writing "off" is stored as zero and read back in the two-decimal format, "0.00".
            Assert.Equal("", BoardFixture.Write(m_Com, 1, "過衝撃設定", "off"));
            Assert.Equal(new[] { "0.00" }, BoardFixture.Read(m_Com, "過衝撃設定"));
        }

        [Fact]
        public void Trip_StoresLogsOfEightAndNineChannels()
        {
            string err;
            try
            {
                // Lowering limit A to 100 makes the board trip; the second value of "入力レジスタ全取得2"
                // turns non-zero once it has.
                Assert.Equal("", BoardFixture.Write(m_Com, 2, "電力上限値A_Set50", "100"));
                Assert.True(BoardFixture.WaitFor(() => BoardFixture.Read(m_Com, "入力レジスタ全取得2")[1] != "0"));

                var logs = new List<List<List<ushort>>>();
                // Counts down once per log request, so the wait ends only when both callbacks have
                // run.
                var done = new CountdownEvent(2);
                m_Com.GetLogData(1, data => { logs.Add(data); done.Signal(); });
                m_Com.GetLogData2(1, data => { logs.Add(data); done.Signal(); });
                Assert.True(done.Wait(5000));
                // The order 8 then 9 assumes the GetLogData reply arrives before the GetLogData2
                // reply; each channel holds 20 samples.
                Assert.Equal(new[] { 8, 9 }, logs.Select(n => n.Count));
                Assert.True(logs.SelectMany(n => n).All(ch => ch.Count == 20));
                Assert.True(logs[0][2][0] > 1000);
            }
            finally
            {
                // Puts the limit back to 600, clears the error and restarts the motor; the results
                // are ignored so cleanup cannot hide the original failure.
                BoardFixture.Write(m_Com, 2, "電力上限値A_Set50", "600");
                BoardFixture.Call(cb => m_Com.ErrClear2(cb), out err);
                BoardFixture.Call(cb => m_Com.MotorStart(cb), out err);
            }
        }

        [Fact]
        public void Sampling_CallsBackWithRawWordsUntilStopped()
        {
            var samples = new List<List<ushort>>();
            // The static flag is set before SamplingStart2 and cleared again at the end of the
            // test.
            clsBoardCommunication.flgMain2 = true;
            m_Com.SamplingStart2(1, 100, data => { lock (samples) samples.Add(data); }, true, true);
            Assert.True(BoardFixture.WaitFor(() => { lock (samples) return samples.Count >= 3; }));
            // After stopping, 300 ms lets callbacks already in flight land; the count taken then
            // must not grow during the following 400 ms.
            m_Com.SamplingStop();
            Thread.Sleep(300);
            int count;
            lock (samples) count = samples.Count;
            Thread.Sleep(400);
            Assert.Equal(count, samples.Count);
            // Every sample carries 9 raw words, and word 7 reads 50.
            Assert.True(samples.All(n => n.Count == 9));
            Assert.Equal(50, samples[0][7]);
            clsBoardCommunication.flgMain2 = false;
        }

        [Fact]
        public void TorqueAndPower_AreInverseAndNeedAKnownProduct()
        {
            double torque, power;
            // CalcTorque and CalcDenryoku must undo each other: 300 goes to a torque and back to
            // 300 within six decimals.
            Assert.True(m_Com.CalcTorque(300, out torque));
            Assert.True(m_Com.CalcDenryoku(torque, true, out power));
            Assert.Equal(300, power, 6);
            // The expected maximum works out as 9550 × 0.4 / 145 × 0.8 = 21.0759…
            Assert.Equal(9550 * 0.4 / 145 * 0.8, m_Com.GetMaxTrque(), 6);

            // This instance is initialized but never connected, so it has no product data and both
            // conversions return false.
            var unknown = new clsBoardCommunication(m_Board.ComPort, 1);
            var zip = new clsSettingZipFile();
            zip.Load();
            unknown.Initialize(zip);
            Assert.False(unknown.CalcTorque(300, out torque));
            Assert.False(unknown.CalcDenryoku(10, true, out power));
        }
    }
}
