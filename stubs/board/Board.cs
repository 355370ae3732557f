// Stand-in for the motor monitoring board, which does not exist here: a Modbus RTU slave on a
// serial device path (one end of a socat pseudo-terminal pair, see ./start). It reads the
// program's RegisterMap.csv so that every address and block agrees with the program, and the
// IoTParameter.csv row of its product code for the motor data. Everything goes through its
// register memory: holding registers, ASCII blocks, coils, login with a user password (changeable
// through パスワード) and a master password, the active-setting input blocks mirroring parameter
// group 1 for the supply frequency, live values computed from the time as smooth waveforms, and the
// trip rule with trip count, status bits, motor stop and trip logs.
//
// Options: --port PATH (required) --map CSV --iot CSV --slave N (1) --product CODE (100M)
//          --mfg NO (A0001) --version TEXT (Ver1.00) --freq 50|60 (50) --password PWD (1234)
//          --master PWD (the literal the IoT screen sends for its temporary login) --dip N (5)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace BoardStandIn
{
    /// <summary>One row of RegisterMap.csv.</summary>
    class MapRow
    {
        public string Name;
        public int Group;
        public string Kind;
        public int Address;
        public int Count;
    }

    /// <summary>The last 20 samples, taken every log interval.</summary>
    class SampleRing
    {
        public readonly List<ushort[]> Samples = new List<ushort[]>();
        public DateTime Last = DateTime.MinValue;

        public void Add(ushort[] sample)
        {
            Samples.Add(sample);
            if (Samples.Count > 20) Samples.RemoveAt(0);
        }
    }

    class Board
    {
        readonly Dictionary<string, string> m_Opt;
        readonly List<MapRow> m_Map;
        readonly ushort[] m_Hold = new ushort[0x10000];
        readonly ushort[] m_Input = new ushort[0x10000];
        readonly Dictionary<string, HashSet<int>> m_Valid = new Dictionary<string, HashSet<int>>();
        readonly object m_Lock = new object();
        readonly DateTime m_Start = DateTime.Now;
        readonly int m_Slave;
        readonly double m_CapacityKW, m_Efficiency, m_Reduction, m_Rpm50, m_Rpm60;
        readonly SampleRing m_Ring8 = new SampleRing(), m_Ring9 = new SampleRing();

        string m_UserPassword;
        int m_LoginMode;
        bool m_Stopped;
        ushort m_Status;

        static readonly string[] PowerPrm = { "電力上限値A_Set", "電力上限値B_Set", "電力下限値A_Set", "電力下限値B_Set" };
        static readonly string[] PowerShock = { "ｽﾀｰﾄﾀｲﾑSet", "ｼｮｯｸﾀｲﾑSET(電力上限A)", "ｼｮｯｸﾀｲﾑSET(電力上限B)", "ｼｮｯｸﾀｲﾑSET(電力下限A)", "ｼｮｯｸﾀｲﾑSET(電力下限B)" };
        static readonly string[] TorquePrm = { "出力トルク上限A", "出力トルク上限B", "出力トルク下限A", "出力トルク下限B", "ｽﾀｰﾄﾀｲﾑ",
            "ｼｮｯｸﾀｲﾑ(トルク上限A)", "ｼｮｯｸﾀｲﾑ(トルク上限B)", "ｼｮｯｸﾀｲﾑ(トルク下限A)", "ｼｮｯｸﾀｲﾑ(トルク下限B)" };

        static void Main(string[] args)
        {
            var opt = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2) opt[args[i].TrimStart('-')] = args[i + 1];
            var board = new Board(opt);
            new Thread(board.SampleLoop) { IsBackground = true }.Start();
            board.SerialLoop(opt["port"]);
        }

        string Opt(string name, string def)
        {
            string v;
            return m_Opt.TryGetValue(name, out v) ? v : def;
        }

        static List<string[]> ReadCsv(string file)
        {
            return File.ReadAllLines(file, Encoding.GetEncoding("shift_jis")).Skip(1).Where(l => l != "").Select(l => l.Split(',')).ToList();
        }

        Board(Dictionary<string, string> opt)
        {
            m_Opt = opt;
            m_Map = ReadCsv(Opt("map", "RegisterMap.csv")).Select(r => new MapRow
            {
                Name = r[0], Group = int.Parse(r[1]), Kind = r[2], Address = Convert.ToInt32(r[3], 16), Count = int.Parse(r[4])
            }).ToList();
            foreach (MapRow row in m_Map)
            {
                if (!m_Valid.ContainsKey(row.Kind)) m_Valid[row.Kind] = new HashSet<int>();
                for (int i = 0; i < row.Count; i++) m_Valid[row.Kind].Add(row.Address + i);
            }

            m_Slave = int.Parse(Opt("slave", "1"));
            string product = Opt("product", "100M");
            string[] iot = ReadCsv(Opt("iot", "IoTParameter.csv")).FirstOrDefault(r => r[0] == product)
                ?? new[] { product, "", "", "400", "10", "80", "1450", "1750" };
            m_CapacityKW = double.Parse(iot[3]) / 1000;
            m_Reduction = double.Parse(iot[4]);
            m_Efficiency = double.Parse(iot[5]);
            m_Rpm50 = double.Parse(iot[6]);
            m_Rpm60 = double.Parse(iot[7]);
            m_UserPassword = Opt("password", "1234");

            SetText("製品コード", product);
            SetText("MFG番号", Opt("mfg", "A0001"));
            SetText("パスワード", m_UserPassword);
            m_Hold[Adr("電源周波数")] = ushort.Parse(Opt("freq", "50"));
            m_Hold[Adr("定格トルク")] = (ushort)Math.Round(RatedTorque() * 10);
            m_Input[Adr("IVディップスイッチ取得")] = ushort.Parse(Opt("dip", "5"));

            // Initial parameters of every group: power limits in 0.1 W, torque limits in %,
            // times in 0.1 s.
            foreach (int g in new[] { 2, 4, 8, 16 })
            {
                ushort[] power = { 6000, 5500, 0, 0 };
                for (int i = 0; i < 4; i++)
                {
                    m_Hold[Adr(PowerPrm[i] + "50", g)] = power[i];
                    m_Hold[Adr(PowerPrm[i] + "60", g)] = power[i];
                }
                ushort[] times = { 10, 5, 10, 5, 10 };
                for (int i = 0; i < 5; i++) m_Hold[Adr(PowerShock[i], g)] = times[i];
                ushort[] torque = { 150, 130, 0, 0, 10, 10, 100, 10, 100 };
                for (int i = 0; i < 9; i++) m_Hold[Adr(TorquePrm[i], g)] = torque[i];
            }
            m_Hold[Adr("過熱設定")] = 800;
            m_Hold[Adr("ログ間隔")] = 10;
            m_Hold[Adr("過熱閾値")] = 800;
            m_Hold[Adr("ログ取得間隔")] = 5;
        }

        int Adr(string name, int group = 1)
        {
            return m_Map.First(r => r.Name == name && r.Group == group).Address;
        }

        MapRow Row(string name)
        {
            return m_Map.First(r => r.Name == name);
        }

        void SetText(string name, string text)
        {
            MapRow row = Row(name);
            byte[] b = Encoding.ASCII.GetBytes(text);
            for (int i = 0; i < row.Count; i++)
            {
                int hi = 2 * i < b.Length ? b[2 * i] : 0, lo = 2 * i + 1 < b.Length ? b[2 * i + 1] : 0;
                m_Hold[row.Address + i] = (ushort)(hi << 8 | lo);
            }
        }

        bool Power50Hz
        {
            get { return m_Hold[Adr("電源周波数")] == 50; }
        }

        double OutputRpm
        {
            get { return (Power50Hz ? m_Rpm50 : m_Rpm60) / m_Reduction; }
        }

        /// <summary>Torque at 100 % load, N·m.</summary>
        double RatedTorque()
        {
            return 9550 * m_CapacityKW / OutputRpm * m_Efficiency / 100;
        }

        static ushort Word(double v)
        {
            return unchecked((ushort)(short)Math.Round(v));
        }

        /// <summary>
        /// Live values at a moment: [0] the 8 words of リアルタイム (電圧 0.1 V, 電流 0.001 A, 電力 0.1 W,
        /// トルク 0.1 N·m, 温度 0.1 ℃, 加速度X/Y/Z 0.01 m/s2), [1] the 9 words of IVリアルタイム
        /// (電圧, 電流 0.01 A, 電力, 温度, 加速度X/Y/Z, 周波数 Hz, トルク), [2] power W, [3] torque N·m.
        /// </summary>
        object[] Sample(DateTime now)
        {
            double s = (now - m_Start).TotalSeconds, w = 2 * Math.PI;
            double volt = 200 + 2 * Math.Sin(w * s / 7);
            double power = m_Stopped ? 0 : 300 + 60 * Math.Sin(w * s / 20) + 5 * Math.Sin(w * s * 1.7);
            double current = power / volt * 1.2;
            double torque = 9550 * (power * m_Efficiency / 100 / 1000) / OutputRpm;
            double temp = 35 + 5 * Math.Sin(w * s / 120);
            double run = m_Stopped ? 0.05 : 1;
            double ax = run * 0.8 * Math.Sin(w * s * 1.3), ay = run * 0.5 * Math.Sin(w * s * 0.9 + 1), az = run * 0.3 * Math.Sin(w * s * 2.1 + 2);
            ushort freq = m_Hold[Adr("電源周波数")];
            var raw8 = new[] { Word(volt * 10), Word(current * 1000), Word(power * 10), Word(torque * 10), Word(temp * 10), Word(ax * 100), Word(ay * 100), Word(az * 100) };
            var raw9 = new[] { Word(volt * 10), Word(current * 100), Word(power * 10), Word(temp * 10), Word(ax * 100), Word(ay * 100), Word(az * 100), freq, Word(torque * 10) };
            return new object[] { raw8, raw9, power, torque };
        }

        /// <summary>Every 100 ms: log rings and the trip rule.</summary>
        void SampleLoop()
        {
            while (true)
            {
                lock (m_Lock)
                {
                    DateTime now = DateTime.Now;
                    object[] smp = Sample(now);
                    Keep(m_Ring8, (ushort[])smp[0], now, m_Hold[Adr("ログ間隔")]);
                    Keep(m_Ring9, (ushort[])smp[1], now, m_Hold[Adr("ログ取得間隔")]);

                    int group1 = 2;
                    double limitPower = m_Hold[Adr(PowerPrm[0] + (Power50Hz ? "50" : "60"), group1)] / 10.0;
                    double limitTorque = m_Hold[Adr(TorquePrm[0], group1)];
                    double ratedTorque = m_Hold[Adr("定格トルク")] / 10.0;
                    bool overPower = limitPower > 0 && (double)smp[2] > limitPower;
                    bool overTorque = limitTorque > 0 && ratedTorque > 0 && (double)smp[3] / ratedTorque * 100 > limitTorque;
                    if (!m_Stopped && (overPower || overTorque))
                    {
                        Trip((ushort[])smp[0], (ushort[])smp[1], 0x01);
                    }
                }
                Thread.Sleep(100);
            }
        }

        static void Keep(SampleRing ring, ushort[] sample, DateTime now, ushort interval)
        {
            if ((now - ring.Last).TotalMilliseconds >= Math.Max(1, (int)interval) * 100)
            {
                ring.Add(sample);
                ring.Last = now;
            }
        }

        void Trip(ushort[] raw8, ushort[] raw9, ushort cause)
        {
            m_Status |= cause;
            m_Hold[Adr("真)異常回数")]++;
            m_Stopped = true;
            m_Ring8.Add(raw8);
            m_Ring9.Add(raw9);

            ShiftLogs("ログ", 8);
            ShiftLogs("IVログ", 9);
            int cause1 = Adr("異常要因1"), interval1 = Adr("取得間隔1");
            for (int n = 2; n >= 1; n--)
            {
                m_Input[cause1 + n] = m_Input[cause1 + n - 1];
                m_Input[interval1 + n] = m_Input[interval1 + n - 1];
            }
            m_Input[cause1] = cause;
            m_Input[interval1] = m_Hold[Adr("ログ取得間隔")];
            StoreLog(Adr("ログ1"), m_Ring8, 8);
            StoreLog(Adr("IVログ1"), m_Ring9, 9);
        }

        void ShiftLogs(string prefix, int channels)
        {
            Array.Copy(m_Input, Adr(prefix + "2"), m_Input, Adr(prefix + "3"), channels * 20);
            Array.Copy(m_Input, Adr(prefix + "1"), m_Input, Adr(prefix + "2"), channels * 20);
        }

        /// <summary>Channel-major, 20 words a channel, word 0 the newest sample.</summary>
        void StoreLog(int address, SampleRing ring, int channels)
        {
            for (int ch = 0; ch < channels; ch++)
            {
                for (int k = 0; k < 20; k++)
                {
                    int idx = ring.Samples.Count - 1 - k;
                    m_Input[address + ch * 20 + k] = idx >= 0 ? ring.Samples[idx][ch] : (ushort)0;
                }
            }
        }

        void ClearLogs()
        {
            foreach (string name in new[] { "ログ1", "ログ2", "ログ3", "IVログ1", "IVログ2", "IVログ3" })
            {
                Array.Clear(m_Input, Row(name).Address, Row(name).Count);
            }
            Array.Clear(m_Input, Adr("異常要因1"), 6);
        }

        /// <summary>Input registers that follow the holding registers or the clock.</summary>
        void UpdateInputs()
        {
            string hz = Power50Hz ? "50" : "60";
            m_Input[Adr("ログイン状態")] = (ushort)m_LoginMode;

            int block = Adr("入力レジスタ全取得1");
            for (int i = 0; i < 4; i++) m_Input[block + i] = m_Hold[Adr(PowerPrm[i] + hz, 2)];
            for (int i = 0; i < 5; i++) m_Input[block + 4 + i] = m_Hold[Adr(PowerShock[i], 2)];
            block = Adr("IV入力レジスタ全取得1");
            for (int i = 0; i < 9; i++) m_Input[block + i] = m_Hold[Adr(TorquePrm[i], 2)];

            foreach (string name in new[] { "入力レジスタ全取得2", "IV入力レジスタ全取得2" })
            {
                m_Input[Adr(name)] = m_Hold[Adr("真)異常回数")];
                m_Input[Adr(name) + 1] = m_Status;
            }

            object[] smp = Sample(DateTime.Now);
            Array.Copy((ushort[])smp[0], 0, m_Input, Adr("リアルタイム"), 8);
            Array.Copy((ushort[])smp[1], 0, m_Input, Adr("IVリアルタイム"), 9);

            int avg = Adr("IV加速度平均取得");
            for (int i = 0; i < 3; i++)
            {
                m_Input[avg + i] = m_Ring9.Samples.Count == 0 ? (ushort)0 : Word(m_Ring9.Samples.Average(n => (short)n[4 + i]));
            }
        }

        bool Valid(string kind, int address, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (!m_Valid.ContainsKey(kind) || !m_Valid[kind].Contains(address + i)) return false;
            }
            return true;
        }

        static byte[] Crc(byte[] data, int length)
        {
            int v = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                v ^= data[i];
                for (int b = 0; b < 8; b++) v = (v & 1) != 0 ? (v >> 1) ^ 0xA001 : v >> 1;
            }
            return new[] { (byte)(v & 0xFF), (byte)(v >> 8) };
        }

        static byte[] WithCrc(params byte[] body)
        {
            return body.Concat(Crc(body, body.Length)).ToArray();
        }

        byte[] Refuse(int fc, int code)
        {
            return WithCrc((byte)m_Slave, (byte)(fc | 0x80), (byte)code);
        }

        byte[] Registers(int fc, ushort[] memory, int address, int count)
        {
            var body = new List<byte> { (byte)m_Slave, (byte)fc, (byte)(count * 2) };
            for (int i = 0; i < count; i++)
            {
                body.Add((byte)(memory[address + i] >> 8));
                body.Add((byte)memory[address + i]);
            }
            return WithCrc(body.ToArray());
        }

        /// <summary>The reply to one request, null for another slave.</summary>
        byte[] Handle(byte[] f)
        {
            if (f[0] != m_Slave) return null;
            int fc = f[1];
            int address = f.Length >= 4 ? f[2] << 8 | f[3] : 0;
            int value = f.Length >= 6 ? f[4] << 8 | f[5] : 0;
            lock (m_Lock)
            {
                UpdateInputs();
                switch (fc)
                {
                    case 0x02:
                        if (value < 1 || value > 2000) return Refuse(fc, 3);
                        if (!Valid("STATUS", address, value)) return Refuse(fc, 2);
                        var bits = new byte[(value + 7) / 8];
                        if (m_Stopped) bits[0] |= 0x01;
                        return WithCrc(new[] { (byte)m_Slave, (byte)fc, (byte)bits.Length }.Concat(bits).ToArray());
                    case 0x03:
                    case 0x04:
                        if (value < 1 || value > 125) return Refuse(fc, 3);
                        if (!Valid(fc == 3 ? "HOLD" : "INPUT", address, value)) return Refuse(fc, 2);
                        return Registers(fc, fc == 3 ? m_Hold : m_Input, address, value);
                    case 0x05:
                        if (!Valid("COIL", address, 1)) return Refuse(fc, 2);
                        if (value == 0xFF00) Command(address);
                        return f;
                    case 0x06:
                        return Write(f, fc, address, 1, new[] { f[4], f[5] }) ?? f;
                    case 0x10:
                        return Write(f, fc, address, value, f.Skip(7).Take(f[6]).ToArray())
                            ?? WithCrc(f.Take(6).ToArray());
                    case 0x11:
                        byte[] text = Encoding.ASCII.GetBytes(Opt("version", "Ver1.00"));
                        return WithCrc(new[] { (byte)m_Slave, (byte)fc, (byte)(text.Length + 2), (byte)m_Slave, (byte)0xFF }.Concat(text).ToArray());
                    default:
                        return Refuse(fc, 1);
                }
            }
        }

        void Command(int coil)
        {
            if (coil == Adr("運転")) m_Stopped = false;
            else if (coil == Adr("停止")) m_Stopped = true;
            else if (coil == Adr("異常解除")) m_Status = 0;
            else if (coil == Adr("ログクリア")) ClearLogs();
            else if (coil == Adr("異常回数クリア")) m_Hold[Adr("真)異常回数")] = 0;
        }

        /// <summary>Holding register write; null means success. ログイン and パスワード take text.</summary>
        byte[] Write(byte[] f, int fc, int address, int count, byte[] data)
        {
            string text = Encoding.ASCII.GetString(data).TrimEnd('\0');
            if (address == Adr("ログイン"))
            {
                if (text == "") m_LoginMode = 0;
                else if (text == Opt("master", "GR_PASSWORD_PLACEHOLDER")) m_LoginMode = 2;
                else if (text == m_UserPassword) m_LoginMode = 1;
                else return Refuse(fc, 4);
                return null;
            }
            if (address == Adr("パスワード"))
            {
                m_UserPassword = text;
                SetText("パスワード", text);
                return null;
            }
            if (count < 1 || data.Length < count * 2) return Refuse(fc, 3);
            if (!Valid("HOLD", address, count)) return Refuse(fc, 2);
            for (int i = 0; i < count; i++) m_Hold[address + i] = (ushort)(data[2 * i] << 8 | data[2 * i + 1]);
            return null;
        }

        /// <summary>Reads requests from the device, one frame by its function's length.</summary>
        void SerialLoop(string port)
        {
            using (var stream = new FileStream(port, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("listening on " + port + " as slave " + m_Slave);
                var buf = new List<byte>();
                var chunk = new byte[512];
                while (true)
                {
                    int n = stream.Read(chunk, 0, chunk.Length);
                    if (n <= 0)
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    buf.AddRange(chunk.Take(n));
                    while (buf.Count >= 2)
                    {
                        int fc = buf[1], length;
                        if (fc == 0x11) length = 4;
                        else if (fc == 0x10 && buf.Count >= 7) length = 9 + buf[6];
                        else if (fc == 0x10) break;
                        else if (fc >= 0x01 && fc <= 0x06) length = 8;
                        else
                        {
                            // Unknown function: its length is unknown, so answer and drop what came.
                            byte[] f = buf.Take(2).ToArray();
                            buf.Clear();
                            Reply(stream, Handle(f));
                            break;
                        }
                        if (buf.Count < length) break;
                        byte[] frame = buf.Take(length).ToArray();
                        if (!Crc(frame, length - 2).SequenceEqual(frame.Skip(length - 2)))
                        {
                            buf.RemoveAt(0);
                            continue;
                        }
                        buf.RemoveRange(0, length);
                        Reply(stream, Handle(frame));
                    }
                }
            }
        }

        static void Reply(Stream stream, byte[] reply)
        {
            if (reply == null) return;
            stream.Write(reply, 0, reply.Length);
            stream.Flush();
        }
    }
}
