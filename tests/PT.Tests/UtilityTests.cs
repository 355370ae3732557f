/*
 * Tests the decimal-shift conversions, the torque and power pair, the time span format and the
 * Shift-JIS CSV writer and reader. The CSV test writes under a unique temp folder and removes it
 * afterwards.
 */
using System;
using System.IO;
using System.Text;
using Utility;
using Xunit;

namespace PT.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void Magnification_ReadShiftsDecimalPointBothWays()
        {
            // A positive exponent multiplies by 10^n and a negative one divides, padding with
            // zeros: "5" with -2 gives "0.05".
            Assert.Equal("1200", clsCalcuration.CalcMagnification_ReadData("12", 2));
            Assert.Equal("0", clsCalcuration.CalcMagnification_ReadData("0", 2));
            Assert.Equal("12.34", clsCalcuration.CalcMagnification_ReadData("1234", -2));
            Assert.Equal("0.05", clsCalcuration.CalcMagnification_ReadData("5", -2));
            Assert.Equal("7", clsCalcuration.CalcMagnification_ReadData("7", 0));
        }

        [Fact]
        public void Magnification_WriteIsInverseOfRead()
        {
            // Writing shifts the other way and truncates: "1234" with 2 gives "12", "12" with 2
            // gives "0", and "1.234" with -1 gives "12", not a rounded value.
            Assert.Equal("12", clsCalcuration.CalcMagnification_WriteData("1234", 2));
            Assert.Equal("0", clsCalcuration.CalcMagnification_WriteData("12", 2));
            Assert.Equal("1200", clsCalcuration.CalcMagnification_WriteData("1.2", -3));
            Assert.Equal("1230", clsCalcuration.CalcMagnification_WriteData("123", -1));
            Assert.Equal("12", clsCalcuration.CalcMagnification_WriteData("1.234", -1));
        }

        [Fact]
        public void TorqueAndPowerFromTorqueAreInverse()
        {
            // PowerFromTorque must give back the input power of 60 to 9 decimal places.
            double t = clsCalcuration.Torque(60, 80, 0.002, 0.9, 1.5, 400, 150);
            Assert.Equal(9550 * (400 * (0.002 * 3600 + 0.9 * 60 + 1.5) / 100 / 1000) / 150 * 0.8, t, 9);
            Assert.Equal(60, clsCalcuration.PowerFromTorque(t, 80, 0.002, 0.9, 1.5, 400, 150), 9);
        }

        [Fact]
        public void CalcTimeSpan_FoldsDaysIntoHours()
        {
            DateTime from = new DateTime(2024, 1, 1);
            // One day and two hours fold into 26 hours, and the milliseconds are padded to three
            // digits.
            Assert.Equal("26:03:04:005", clsCalcuration.CalcTimeSpan(from, from.AddDays(1).AddHours(2).AddMinutes(3).AddSeconds(4).AddMilliseconds(5)));
        }

        [Fact]
        public void Csv_WriteAppendsAndReadsBackInShiftJis()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pt_csv_" + Guid.NewGuid().ToString("N"));
            // The "sub" folder does not exist, so Write has to create it.
            string file = Path.Combine(dir, "sub", "a.csv");
            try
            {
                clsCSVAccess.Write(file, "名称", "電圧", "1.5");
                clsCSVAccess.Write(file, "x", "y");
                byte[] raw = File.ReadAllBytes(file);
                // The two Write calls append rows as Shift-JIS with the platform newline.
                Assert.Equal(Encoding.GetEncoding("shift_jis").GetBytes("名称,電圧,1.5\r\nx,y\r\n".Replace("\r\n", Environment.NewLine)), raw);
                var rows = clsCSVAccess.Read(file);
                Assert.Equal(new[] { "名称", "電圧", "1.5" }, rows[0]);
                Assert.Equal(new[] { "x", "y" }, rows[1]);

                // leading empty values keep their columns
                clsCSVAccess.Write(file, "", "", "z");
                Assert.Equal(new[] { "", "", "z" }, clsCSVAccess.Read(file)[2]);

                // a plain file name and a file at the root have no folder to create
                clsDirectory.CreateFromFileName("a.csv");
                clsDirectory.CreateFromFileName(Path.GetPathRoot(file) + "a.csv");
            }
            finally
            {
                // Removes the whole temp tree, including "sub".
                clsDirectory.Delete(dir);
            }
        }
    }
}
