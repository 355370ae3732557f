/*
 * Builds Modbus RTU request frames and checks the replies for the request classes, which supply
 * only a frame length and a function code. GetRequest puts the slave number, code, address and
 * payload into a byte array and appends the CRC from GenerateCRC16. GetResponse takes the reply,
 * creates a fresh baseRes, runs CheckResponceData to fill its error fields, passes either the data
 * bytes or the raw reply to the DataRecved callback, and then logs one line. The caller shares
 * baseReq, and the constructor may write to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RS485_Sample.ThreadClass
{
    public abstract class clsTelegramBase
    {
        /// <summary>
        /// The caller's object, not a copy; the constructor overwrites a zero functionCode in it.
        /// </summary>
        public clsRequestCommon baseReq;
        public clsResponceCommon baseRes;

        // ファンクションコード：機能コード
        // 機能コードを格納するバイトのインデックスNo
        // 機能コードは送信電文長から2減算したバイトデータ長
        abstract protected int SEND_TELEGRAM_LENGTH { get; }

        // ファンクションコード：機能コード
        // 機能コードを格納するバイトのインデックスNo  
        abstract protected int FUNCTION_CODE { get; }

        /// <summary>
        /// Called for every reply, good or bad; when it is null, replies are only logged.
        /// </summary>
        protected OnDataRecved DataRecved = null;

        public clsTelegramBase(clsRequestCommon prm, OnDataRecved DataRecved)
        {
            this.baseReq = prm;
            // FUNCTION_CODE is virtual and runs here, before the subclass constructor body, so an
            // override can rely only on baseReq, which is assigned on the line above.
            if (baseReq.functionCode == 0) this.baseReq.functionCode = this.FUNCTION_CODE;
            this.DataRecved = DataRecved;
            this.baseRes = new clsResponceCommon();
        }

        /// <summary>
        /// 要求送信データを生成する
        /// </summary>
        /// <returns></returns>
        public virtual byte[] GetRequest()
        {
            #region 送信バイト配列の生成
            // A length of 2 marks requests with no address or data: the frame is slave, code, CRC
            // low, CRC high.
            if (SEND_TELEGRAM_LENGTH == 2)
            {
                #region スレーブNo、機能コードのみ
                //スレーブNo、機能コードのみ                  ###########出力状態読出、スレーブID取得###########
                byte[] sendBuf = new byte[SEND_TELEGRAM_LENGTH + 2];
                byte[] crcSrcData = new byte[SEND_TELEGRAM_LENGTH];
                byte[] crc16 = new byte[2];
                try
                {
                    crcSrcData[0] = (byte)baseReq.slaveNo;
                    crcSrcData[1] = (byte)baseReq.functionCode;

                    crc16 = GenerateCRC16(crcSrcData);

                    sendBuf[0] = crcSrcData[0];
                    sendBuf[1] = crcSrcData[1];
                    // The CRC goes low byte first, in the order GenerateCRC16 returns it.
                    sendBuf[sendBuf.Length - 2] = crc16[0];
                    sendBuf[sendBuf.Length - 1] = crc16[1];
                }
                catch (Exception)
                {
                    throw;
                }

                return sendBuf;
                #endregion
            }
            else
            {
                #region 他要求電文の送信バイト配列の生成
                //開始アドレス、機能コードにて使用する要求フレーム
                // slaveNo 1
                // funcCode 1
                // adr high,low 2
                // crc16 hig,low 2    : 計6バイト
                

                byte[] buf;
                // The first payload source wins: a non-empty strData as ASCII bytes, else
                // lstByData, else usData as two bytes high first; on a little-endian machine
                // usData 0x1234 gives 0x12, 0x34.
                if ((baseReq.strData != null) && (baseReq.strData != ""))
                {
                    buf = Encoding.ASCII.GetBytes(baseReq.strData);
                }
                else if (baseReq.lstByData != null)
                {
                    buf = baseReq.lstByData.ToArray();
                }
                else
                {
                    buf = BitConverter.GetBytes(this.baseReq.usData);

                    // LowとHighを反転する。
                    // データはHigh, Lowのため。 
                    byte wk = buf[1];
                    buf[1] = buf[0];
                    buf[0] = wk;
                }

                Boolean isWrite = false;
                // Codes 0x0F and 0x10 need a quantity and a byte count between the address and the
                // payload, which adds three bytes.
                if (baseReq.functionCode == 0x0F || baseReq.functionCode == 0x10)
                {
                    isWrite = true;
                }
                
                // For 0x10 with strData "ABCD" this is 6-2+3+4+2 = 13 bytes, and the CRC covers
                // the first 11; a plain read with usData gives 8 bytes.
                byte[] sendBuf = new byte[SEND_TELEGRAM_LENGTH - 2 + (isWrite ? 3 : 0) + buf.Length + 2];
                byte[] crcSrcData = new byte[SEND_TELEGRAM_LENGTH - 2 + (isWrite ? 3 : 0) + buf.Length];
                byte[] crc16 = new byte[2];

                try
                {
                    // CRCデータのため、一度配列作り  
                    // アドレス送信用の配列を初期化
                    crcSrcData[0] = (byte)baseReq.slaveNo;
                    crcSrcData[1] = (byte)baseReq.functionCode;
                    // The address and quantity are stored high byte first, reversing
                    // BitConverter's little-endian order.
                    byte[] wkadress = BitConverter.GetBytes(baseReq.startAddress);
                    crcSrcData[2] = wkadress[1];
                    crcSrcData[3] = wkadress[0];
                    // cnt is the index where the payload starts: 4, or 7 after the write header.
                    int cnt = 4;
                    if (isWrite)
                    {
                        // The quantity is the byte count / 2 (registers), or the byte count * 8
                        // for 0x0F (coils). An odd payload length rounds down.
                        byte[] wklength = BitConverter.GetBytes((UInt16)(baseReq.functionCode == 0x0F ? buf.Length * 8 : buf.Length / 2));
                        crcSrcData[4] = wklength[1];
                        crcSrcData[5] = wklength[0];
                        crcSrcData[6] = (byte)buf.Length;
                        cnt = 7;
                    }

                    for (int i = 0; i < buf.Length; i++)
                    {
                        crcSrcData[cnt + i] = buf[i];
                    }

                    crc16 = GenerateCRC16(crcSrcData);

                    // sendBuf repeats the header already placed in crcSrcData, so the bytes sent
                    // match the bytes the CRC was computed over.
                    sendBuf[0] = crcSrcData[0];
                    sendBuf[1] = crcSrcData[1];
                    sendBuf[2] = wkadress[1];
                    sendBuf[3] = wkadress[0];
                    if (isWrite)
                    {
                        byte[] wklength = BitConverter.GetBytes((UInt16)(baseReq.functionCode == 0x0F ? buf.Length * 8 : buf.Length / 2));
                        sendBuf[4] = wklength[1];
                        sendBuf[5] = wklength[0];
                        sendBuf[6] = (byte)buf.Length;
                    }


                    for (int i = 0; i < buf.Length; i++)
                    {
                        sendBuf[cnt + i] = buf[i];
                    }

                    sendBuf[sendBuf.Length - 2] = crc16[0];
                    sendBuf[sendBuf.Length - 1] = crc16[1];


                    #endregion
                }
                catch (Exception)
                {
                    throw;
                }
                return sendBuf;
            }
        }

        #endregion

        /// <summary>
        /// 受信レスポンスを取得する
        /// 妥当性チェックを行い値を取得
        /// </summary>
        /// <param name="resData"></param>
        public virtual void GetResponse(List<byte> resData, PT.Log.Log logObj)
        {
            try
            {
                // Builds a hex dump for the log without zero padding; for example, bytes 1, 3 and
                // 10 become "0x1,0x3,0xA".
                string strRecvData = "";
                foreach (byte RecvData in resData)
                {
                    if (strRecvData != "")
                    {
                        strRecvData += ",";
                    }
                    strRecvData += "0x" + RecvData.ToString("X");
                }

                //機能コード、指定アドレスの値取得
                baseRes = new clsResponceCommon();

                string strLogData = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
                // baseRes was just replaced, so error fields from an earlier reply are cleared
                // before CheckResponceData fills them.
                if (CheckResponceData(resData, this.baseReq.functionCode))
                {
                    //機能コード、指定アドレスの値取得
                    strLogData = strLogData + " 正常受信 受信データ=" + strRecvData;
                    List<byte> lsDataInfo = new List<byte>();
                    // Skips the header, 3 bytes (slave, code, byte count; the short-frame reply
                    // to 0x11 has a byte count too), and drops the CRC.
                    for (int i = 3; i < (resData.Count - 2); i++)
                    {
                        lsDataInfo.Add(resData[i]);
                    }

                    if (DataRecved != null)
                    {
                        // A good reply passes only the data bytes with error code 0; for the reply
                        // 01 03 02 00 0A plus two CRC bytes, the callback gets 00 0A.
                        DataRecved.Invoke(lsDataInfo, 0, "");
                    }
                }
                else
                {
                    strLogData = strLogData + " 受信異常(" +  baseRes.errorMsg + ") 受信データ=" + strRecvData;
                    Console.WriteLine(baseRes.errorMsg);
                    if (DataRecved != null)
                    {
                        // A failed reply passes the whole raw frame; errorCode is 0xff for a slave
                        // or code mismatch and 0 for an exception reply or a CRC mismatch.
                        DataRecved.Invoke(resData, baseRes.errorCode, baseRes.errorMsg);
                    }
                }
                // Any exception from logging is swallowed, so it never reaches the caller of
                // GetResponse.
                try
                {
                    if (logObj != null)
                    {
                        logObj.LogOutput(strLogData);
                    }
                }
                catch
                {
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CRC16を生成する
        /// </summary>
        /// <param name="srcData">生成元となるデータ（スレーブNo、ファンクションコードから）</param>
        /// <returns>EA1Bなど</returns>
        public byte[] GenerateCRC16(byte[] srcData)
        {
            byte[] crc = new byte[2];

            try
            {
                int i, v, flg;
                unchecked
                {
                    // CRC-16/MODBUS: start at 0xFFFF, XOR in each byte, then shift right eight
                    // times, XORing 0xA001 whenever the bit shifted out was 1; an empty array
                    // yields 0xFFFF.
                    v = 0xFFFF;
                    for (int cnt = 0; cnt < srcData.Length; cnt++)
                    {
                        v = v ^ srcData[cnt];
                        for (i = 0; i < 8; i++)
                        {
                            flg = v & 0x01;
                            v = v >> 1;
                            if (flg == 1)
                            {
                                v = 0xA001 ^ v;
                            }
                        }
                    }
                }

                // GetBytes on an int gives four bytes, low first on a little-endian machine;
                // callers read only indexes 0 and 1, and the upper two are zero because v never
                // exceeds 0xFFFF.
                crc = BitConverter.GetBytes(v);

                return crc;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 受信レスポンスを妥当性チェックする。
        /// 妥当性チェックを行い値を取得
        /// </summary>
        /// <param name="resData"></param>
        public bool CheckResponceData(List<byte> resData, int funcCode)
        {
            // The checks run in the order slave number, function code, CRC, each only while result
            // is still true, so errorMsg holds the first failure; a reply shorter than two bytes
            // makes the list indexer throw.
            bool result = true;

            try
            {
                //受信結果(データ到着)
                //スレーブNoのチェック
                if (baseReq.slaveNo != resData[0])
                {
                    //スレーブNo異常
                    baseRes.errorMsg = "スレーブNo異常:" + resData[0].ToString();
                    baseRes.errorCode = 0xff;
                    result = false;
                }

                //機能コードのチェック
                if ((baseReq.functionCode != resData[1]) && (result == true))
                {
                    //機能コード異常(バイトの最上位ビットをオンになることでエラーを示す)
                    int wk = resData[1] - 0x80;
                    result = false;
                    // An exception reply echoes the code with its top bit set; for request 0x03, a
                    // reply code of 0x83 gives 3, and byte 2 is read as the exception code.
                    if (wk != funcCode)
                    {
                        baseRes.errorMsg = "ファンクションコード異常:" + resData[1].ToString("x4");
                        baseRes.errorCode = 0xff;
                    }
                    else
                    {
                        // Exception codes other than 1 to 4 get a message with the code; errorCode
                        // remains 0, as for 1 to 4.
                        switch (resData[2])
                        {
                            case 2:
                                baseRes.errorMsg = "開始アドレスエラー";
                                break;
                            case 3:
                                baseRes.errorMsg = "データエラー";
                                break;
                            case 1:
                                baseRes.errorMsg = "ファンクションコードエラー";
                                break;
                            case 4:
                                baseRes.errorMsg = "ログインエラー";
                                break;
                            default:
                                baseRes.errorMsg = "例外コード異常:" + resData[2].ToString();
                                break;
                        }
                    }
                }

                // The CRC is checked only when slave and code matched, so exception replies skip
                // it.
                if (result == true)
                {
                    //CRCの確認
                    byte[] crcSrc = new byte[resData.Count - 2];
                    // The last two bytes are the received CRC, and the CRC is recomputed over
                    // everything before them.
                    for (int cnt = 0; cnt < resData.Count - 2; cnt++)
                    {
                        crcSrc[cnt] = resData[cnt];
                    }
                    byte[] crcDst = GenerateCRC16(crcSrc);

                    for (int cnt = 0; cnt < 2; cnt++)
                    {
                        // Compares the low byte, then the high byte; crcSrc.Length is the index of
                        // the received low byte.
                        if (crcDst[cnt] == resData[crcSrc.Length + cnt])
                            continue;

                        //CRCが一致しません
                        Console.WriteLine(string.Format("CRC16不一致: 計算_{0} 受信_{1}", crcDst[cnt], resData[crcSrc.Length + cnt]));
                        // errorCode stays 0, as set by the fresh baseRes.
                        baseRes.errorMsg = "CRC16不一致";
                        result = false;


                        break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }


    }
}
