/*
 * Builds looping animated GIF files one frame at a time from bitmaps. AddBitmap encodes each
 * bitmap with the System.Drawing GIF encoder, splits that output into its blocks, and appends only
 * the image data to the current output file, after a header that is written once per file. The
 * file always ends with the 0x3B trailer, so each append begins by overwriting that last byte. A
 * frame's display time is known only when the next frame arrives, so the file offset of the
 * previous delay field is kept and patched on the next call. When the current file has grown past
 * the size limit, a new numbered file is started.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace PT.AnimationGIF
{
    /// <summary>
    /// グラフ画像をアニメーションGIFファイルに追記する
    /// 1コマ毎にSystem.DrawingのGIFエンコーダで変換し、その画像ブロックを
    /// 1つのヘッダ（ループ指定付き）の後ろに並べる。上限サイズを超えたら次のファイルへ
    /// </summary>
    public class clsAnimationGif
    {
        private readonly string m_OutputDir;
        private readonly DateTime m_StartTime;
        private readonly string m_MFGNo;
        /// <summary>
        /// Compared with the current file length before a frame is appended, so a file can exceed
        /// this limit by the size of one frame.
        /// </summary>
        private readonly long m_MaxSize;

        /// <summary>
        /// 出力済みファイル
        /// </summary>
        private readonly List<string> m_lstFile = new List<string>();

        /// <summary>
        /// 直前のコマの表示時間を書き込む位置と追加時刻
        /// </summary>
        private long m_DelayPos = -1;
        /// <summary>
        /// Time of the previous AddBitmap call; it is read only while m_DelayPos is non-negative,
        /// that is, after a frame was written to the current file.
        /// </summary>
        private DateTime m_LastFrameTime;

        public clsAnimationGif(string OutputDir, DateTime StartTime, string MFGNo, long MaxSize)
        {
            m_OutputDir = OutputDir;
            m_StartTime = StartTime;
            m_MFGNo = MFGNo;
            m_MaxSize = MaxSize;
        }

        /// <summary>
        /// 出力したファイルの一覧
        /// </summary>
        public string[] GetOutputAnimationGifFile()
        {
            return m_lstFile.ToArray();
        }

        /// <summary>
        /// 1コマ追加（呼び出し元は画像を破棄しないため、ここで破棄する）
        /// </summary>
        public void AddBitmap(Bitmap bmp)
        {
            byte[] gif;
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Gif);
                gif = ms.ToArray();
            }
            // The bitmap is disposed here, so the caller must not use it after passing it in.
            bmp.Dispose();

            // GIFヘッダ(6) + 論理画面記述子(7) + グローバルカラーテーブル
            int pos = 13;
            byte[] colorTable = new byte[0];
            int tableBits = 0;
            // The global color table, if present, follows the 13 bytes of header and logical
            // screen descriptor. Bit 0x80 of byte 10 flags it, and the low three bits give its
            // size as 3 << (bits + 1) bytes; for example, bits 7 give 3 << 8 = 768 bytes, which is
            // 256 RGB entries.
            if ((gif[10] & 0x80) != 0)
            {
                tableBits = gif[10] & 0x07;
                colorTable = new byte[3 << (tableBits + 1)];
                Array.Copy(gif, pos, colorTable, 0, colorTable.Length);
                pos += colorTable.Length;
            }

            DateTime now = DateTime.Now;
            // The newest listed file is reused unless its length already exceeds m_MaxSize; on the
            // first call the list is empty, so a file is always created.
            string strFile = m_lstFile.Count > 0 ? m_lstFile[m_lstFile.Count - 1] : null;
            if (strFile == null || new FileInfo(strFile).Length > m_MaxSize)
            {
                // The name joins the start time, the manufacturing number and a four-digit
                // sequence, so the second file ends in _0002.gif.
                strFile = Path.Combine(m_OutputDir, m_StartTime.ToString("yyyyMMddHHmmss") + "_" + m_MFGNo + "_" + (m_lstFile.Count + 1).ToString("D4") + ".gif");
                Utility.clsDirectory.CreateFromFileName(strFile);
                using (FileStream fs = new FileStream(strFile, FileMode.Create))
                {
                    // ヘッダ（グローバルカラーテーブル無し）と無限ループ指定
                    byte[] header = { (byte)'G', (byte)'I', (byte)'F', (byte)'8', (byte)'9', (byte)'a', gif[6], gif[7], gif[8], gif[9], 0x70, 0, 0 };
                    // The header copies the logical screen width and height from this frame's
                    // encoder output (bytes 6 to 9). Its packed byte 0x70 declares no global color
                    // table, so every frame written below must carry its own local table.
                    fs.Write(header, 0, header.Length);
                    byte[] loop = { 0x21, 0xFF, 0x0B, (byte)'N', (byte)'E', (byte)'T', (byte)'S', (byte)'C', (byte)'A', (byte)'P', (byte)'E', (byte)'2', (byte)'.', (byte)'0', 0x03, 0x01, 0x00, 0x00, 0x00, 0x3B };
                    // The NETSCAPE2.0 application extension with loop count 0 makes viewers repeat
                    // forever. The array ends with the 0x3B trailer, so the append code below
                    // always finds a byte to overwrite.
                    fs.Write(loop, 0, loop.Length);
                }
                m_lstFile.Add(strFile);
                // The old offset belongs to the previous file, so it is never written into the new
                // one; the previous file's last frame keeps the default delay of 10 hundredths of
                // a second.
                m_DelayPos = -1;
            }

            using (FileStream fs = new FileStream(strFile, FileMode.Open))
            {
                // 直前のコマの表示時間(1/100秒)を実際の間隔にする
                if (m_DelayPos >= 0)
                {
                    // The delay is counted in hundredths of a second from the wall-clock gap
                    // between calls, clamped to 1..65535 and written little-endian; a 250 ms gap
                    // gives 25, stored as the bytes 25, 0.
                    int delay = Math.Min(65535, Math.Max(1, (int)((now - m_LastFrameTime).TotalMilliseconds / 10)));
                    fs.Position = m_DelayPos;
                    fs.Write(new byte[] { (byte)delay, (byte)(delay >> 8) }, 0, 2);
                }

                // 終端(0x3B)に上書きして追記
                fs.Position = fs.Length - 1;
                // The graphic control extension written next is 0x21 0xF9 0x04, packed byte, delay
                // low, delay high, transparent index, terminator. m_DelayPos points at the delay's
                // low byte, four bytes in, and the delay stays 10 until the next call replaces it.
                m_DelayPos = fs.Position + 4;
                fs.Write(new byte[] { 0x21, 0xF9, 0x04, 0x00, 10, 0, 0, 0 }, 0, 8);

                // Walks the encoder's blocks until its trailer. Extension blocks (0x21), including
                // the encoder's own graphic control extension, are dropped, so only the one
                // written above applies.
                while (pos < gif.Length && gif[pos] != 0x3B)
                {
                    if (gif[pos] == 0x21)
                    {
                        // 拡張ブロックは読み飛ばす
                        pos = SkipSubBlocks(gif, pos + 2);
                    }
                    else
                    {
                        // 画像記述子：ローカルカラーテーブルが無ければグローバルのものを付ける
                        byte[] descriptor = new byte[10];
                        Array.Copy(gif, pos, descriptor, 0, 10);
                        pos += 10;
                        // Without a local table, the saved global table becomes the local one:
                        // flag 0x80 and the global size bits are set and the interlace bit 0x40 is
                        // kept. This is needed because the file header declares no global table.
                        if ((descriptor[9] & 0x80) == 0)
                        {
                            descriptor[9] = (byte)((descriptor[9] & 0x40) | 0x80 | tableBits);
                            fs.Write(descriptor, 0, 10);
                            fs.Write(colorTable, 0, colorTable.Length);
                        }
                        else
                        {
                            // An existing local table is copied unchanged, with its size computed
                            // the same way as the global one.
                            int localLength = 3 << ((descriptor[9] & 0x07) + 1);
                            fs.Write(descriptor, 0, 10);
                            fs.Write(gif, pos, localLength);
                            pos += localLength;
                        }
                        // After the color table come one LZW minimum code size byte and then the
                        // data sub-blocks, hence pos + 1; everything up to and including the
                        // closing zero block is copied unchanged.
                        int end = SkipSubBlocks(gif, pos + 1);
                        fs.Write(gif, pos, end - pos);
                        pos = end;
                    }
                }
                // Restores the trailer so the file is a complete GIF between calls.
                fs.WriteByte(0x3B);
            }
            m_LastFrameTime = now;
        }

        /// <summary>
        /// サブブロック列の次の位置
        /// </summary>
        private static int SkipSubBlocks(byte[] gif, int pos)
        {
            // Each sub-block starts with its length byte, and a length of 0 ends the chain. For
            // example, the bytes 3, a, b, c, 0 starting at pos advance by 4 to the zero, and the
            // method returns the position after it.
            while (gif[pos] != 0)
            {
                pos += gif[pos] + 1;
            }
            return pos + 1;
        }
    }
}
