/*
 * Tests the bundled setting archive and the parameter archive loading, the CSV name file round
 * trip, the channel value buffer and the animated GIF writer. Each test that writes files uses a
 * unique temp folder and deletes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PT.AnimationGIF;
using PT.Setting;
using Xunit;

namespace PT.Tests
{
    public class SettingDataTests
    {
        static string TempDir()
        {
            // A GUID name keeps test runs from sharing a folder; the folder itself is not created
            // here.
            return Path.Combine(Path.GetTempPath(), "pt_test_" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void SettingZip_LoadsRegisterMapAndProductTables()
        {
            var zip = new clsSettingZipFile();
            zip.Load();

            // A register row holds the name, then "1", "HOLD", address 0x0100, a count of 55, "-1"
            // and "U"; Skip(1) compares every column after the name.
            string[] block = zip.RegisterMap.Single(r => r[0] == "保持レジスタ全取得");
            Assert.Equal(new[] { "1", "HOLD", "0x0100", "55", "-1", "U" }, block.Skip(1));
            // A name can appear once per group, so column 1 picks the group 4 row.
            string[] groupRow = zip.RegisterMap.Single(r => r[0] == "出力トルク上限A" && r[1] == "4");
            Assert.Equal(new[] { "HOLD", "0x0209", "1", "0" }, groupRow.Skip(2).Take(4));

            // Product rows are keyed by model in column 0, and the coefficient table holds two
            // rows for "100M".
            string[] product = zip.IoTParameter.Single(r => r[0] == "100M");
            Assert.Equal("10", product[4]);
            Assert.Equal(2, zip.IoTCoefficient["100M"].Count);
            Assert.NotEqual(0, double.Parse(zip.IoTCoefficient["100M"][0][1]));
        }

        [Fact]
        public void PrmZip_LoadsShippedFileAndRefusesUnknownName()
        {
            List<string[]> rows;
            // GetFileName builds the file name from three parts, and the shipped file gives 55
            // rows, matching the 55-register block.
            Assert.True(new clsPrmZipFile().Load(Utility.clsCSVAccess.GetFileName("PTMX", "400", "10"), out rows));
            Assert.Equal(55, rows.Count);
            // A name that is not in the archive makes Load return false.
            Assert.False(new clsPrmZipFile().Load("XXXX_1_1.csv", out rows));
        }

        [Fact]
        public void MFGNameFile_SaveRewritesWholeFile()
        {
            string dir = TempDir();
            string file = Path.Combine(dir, "MFGName.csv");
            try
            {
                var list = new List<clsMFGNameFile> { new clsMFGNameFile("A001", "ライン1"), new clsMFGNameFile("A002", "ライン2") };
                clsMFGNameFile.Save(file, list.ToArray());
                list[1].MFGName = "予備";
                // A second save with a changed name still loads as two rows, so Save rewrites the
                // file instead of appending to it.
                clsMFGNameFile.Save(file, list.ToArray());

                var loaded = clsMFGNameFile.Load(file);
                Assert.Equal(new[] { "A001:ライン1", "A002:予備" }, loaded.Select(n => n.MFGNo + ":" + n.MFGName));
            }
            finally
            {
                Utility.clsDirectory.Delete(dir);
            }
        }

        [Fact]
        public void ChannelInfo_DropsOldestOnlyWithAutoRemove()
        {
            var ch = new ChannelInfo { ValueNum_Max = 3, IsDataAutoRemove = true };
            // With a maximum of 3 and auto remove on, adding "1" to "5" keeps only "3", "4" and
            // "5".
            foreach (string v in new[] { "1", "2", "3", "4", "5" }) ch.AddReadData(v);
            Assert.Equal(new[] { "3", "4", "5" }, ch.ValueList);

            ch.IsDataAutoRemove = false;
            // With auto remove off, a fourth value is kept beyond the maximum.
            ch.AddReadData("6");
            Assert.Equal(new[] { "3", "4", "5", "6" }, ch.ReadValueArray.Select(n => n.Value));
        }

        [Fact]
        public void AnimationGif_WritesLoopingFramesAndSplitsPastMaxSize()
        {
            string dir = TempDir();
            try
            {
                // The output name is the timestamp as yyyyMMddHHmmss, then the name, then a
                // four-digit sequence: 2024-01-02 03:04:05 gives "20240102030405_MFG1_0001.gif".
                var gif = new clsAnimationGif(dir, new DateTime(2024, 1, 2, 3, 4, 5), "MFG1", 2000);
                for (int i = 0; i < 3; i++)
                {
                    var bmp = new Bitmap(60, 40);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.FillRectangle(Brushes.Red, i * 10, 5, 10, 10);
                    }
                    gif.AddBitmap(bmp);
                }
                string[] files = gif.GetOutputAnimationGifFile();
                Assert.Equal(Path.Combine(dir, "20240102030405_MFG1_0001.gif"), files[0]);
                using (Image img = Image.FromFile(files[0]))
                {
                    Assert.Equal(3, img.GetFrameCount(FrameDimension.Time));
                }

                // With the size limit at 10, two frames cannot share a file, so the writer gives
                // two files.
                var split = new clsAnimationGif(dir, DateTime.Now, "MFG1", 10);
                split.AddBitmap(new Bitmap(60, 40));
                split.AddBitmap(new Bitmap(60, 40));
                Assert.Equal(2, split.GetOutputAnimationGifFile().Length);
            }
            finally
            {
                Utility.clsDirectory.Delete(dir);
            }
        }
    }
}
