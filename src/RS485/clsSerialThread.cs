/*
 * Serial worker that owns one RS485 port at 9600 8N1 and runs queued actions one at a time on its
 * own thread, so request and reply exchanges never overlap. Callers add work with Enqueue from any
 * thread. The queued work calls Open first and then Transact for each request, both on the worker
 * thread. Transact writes a request and reads until the reply length, found from the function
 * code, is complete or a 500 ms deadline passes. When the loop ends, the port is closed on the
 * same thread.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using RS485_Sample.ThreadClass;

namespace RS485
{
    /// <summary>
    /// RS485通信スレッド
    /// シリアルポート(9600bps 8N1)を所有し、登録された処理を1件ずつ実行する
    /// </summary>
    class clsSerialThread : clsBaseThread
    {
        /// <summary>
        /// 応答待ち時間(ms)
        /// </summary>
        private const int RESPONSE_TIMEOUT = 500;

        private readonly string m_PortName;
        /// <summary>
        /// Shared by Enqueue callers and the worker loop. Every access to it is made under a lock
        /// on this queue.
        /// </summary>
        private readonly Queue<Action> m_Jobs = new Queue<Action>();
        private readonly AutoResetEvent m_JobAdded = new AutoResetEvent(false);
        private SerialPort m_Port = null;

        public clsSerialThread(clsThreadParameter param, string PortName)
            : base(param)
        {
            m_PortName = PortName;
        }

        /// <summary>
        /// 処理を登録する（登録順に実行）
        /// </summary>
        public void Enqueue(Action job)
        {
            lock (m_Jobs)
            {
                m_Jobs.Enqueue(job);
            }
            // Signalled outside the lock to wake the worker's 50 ms wait early.
            m_JobAdded.Set();
        }

        /// <summary>
        /// スレッドを終了してポートを閉じる（終了を最大1秒待つ）
        /// </summary>
        public void Stop()
        {
            End();
            // Wakes a worker blocked in WaitOne so it re-checks its loop condition without waiting
            // out the 50 ms.
            m_JobAdded.Set();
            // The join is skipped when Stop runs on the worker itself, for example from a queued
            // job, because a thread cannot wait for its own end.
            if (Thread.CurrentThread != ProcessTread && ProcessTread.IsAlive)
            {
                ProcessTread.Join(1000);
            }
        }

        /// <summary>
        /// ポートを開く（通信スレッド上で実行）
        /// </summary>
        public bool Open()
        {
            try
            {
                m_Port = new SerialPort(m_PortName, 9600, Parity.None, 8, StopBits.One);
                m_Port.Open();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // A failed open leaves m_Port null, so each later Transact returns null straight
                // away.
                m_Port = null;
                return false;
            }
        }

        /// <summary>
        /// 要求を送信して応答を受信する（通信スレッド上で実行）
        /// </summary>
        /// <returns>応答電文。時間内に揃わなければnull</returns>
        public List<byte> Transact(byte[] Request)
        {
            if (m_Port == null)
            {
                return null;
            }

            List<byte> lstReply = new List<byte>();
            byte[] buf = new byte[256];
            DateTime limit = DateTime.Now.AddMilliseconds(RESPONSE_TIMEOUT);
            try
            {
                // Drops stale bytes, such as a late reply to an earlier request, so they are not
                // taken as the start of this reply.
                m_Port.DiscardInBuffer();
                m_Port.Write(Request, 0, Request.Length);

                int nLength = 0;
                while (nLength == 0 || lstReply.Count < nLength)
                {
                    // One deadline covers the whole reply. Each read gets only the time still
                    // left, so many partial reads cannot stretch the total past 500 ms.
                    int nRemain = (int)(limit - DateTime.Now).TotalMilliseconds;
                    if (nRemain <= 0)
                    {
                        return null;
                    }
                    m_Port.ReadTimeout = nRemain;
                    // Until the length is known, it reads single bytes so the header is checked as
                    // soon as it arrives. After that it asks only for the bytes still missing,
                    // capped by the 256-byte buffer.
                    int nRead = m_Port.Read(buf, 0, nLength == 0 ? 1 : Math.Min(buf.Length, nLength - lstReply.Count));
                    lstReply.AddRange(buf.Take(nRead));
                    nLength = ReplyLength(lstReply);
                }
            }
            catch (Exception ex)
            {
                // タイムアウト、ポート異常
                Console.WriteLine(ex.Message);
                return null;
            }
            return lstReply;
        }

        /// <summary>
        /// 応答電文長（未確定は0）
        /// 例外応答5、書込応答8、読出応答5+バイト数
        /// </summary>
        private static int ReplyLength(List<byte> lstReply)
        {
            // Example: the read reply 01 03 04 … has byte count 4, giving 5 + 4 = 9 bytes
            // (address, function, count, four data bytes, two CRC bytes). The exception reply 01
            // 83 … is 5 bytes.
            if (lstReply.Count < 2)
            {
                return 0;
            }
            int fc = lstReply[1];
            if ((fc & 0x80) != 0)
            {
                return 5;
            }
            if (fc == 0x05 || fc == 0x06 || fc == 0x0F || fc == 0x10)
            {
                return 8;
            }
            return lstReply.Count < 3 ? 0 : 5 + lstReply[2];
        }

        protected override void MainProc()
        {
            while (!RecvProcEnd)
            {
                Action job = null;
                lock (m_Jobs)
                {
                    if (m_Jobs.Count > 0)
                    {
                        job = m_Jobs.Dequeue();
                    }
                }
                if (job == null)
                {
                    // The timeout makes the loop re-check its end flag even when no job is
                    // signalled.
                    m_JobAdded.WaitOne(50);
                    continue;
                }

                try
                {
                    job();
                }
                catch (Exception ex)
                {
                    // 呼び出し元の処理の例外で通信スレッドを止めない
                    Console.WriteLine(ex);
                }
            }
            // Closes the port on the worker thread, the same thread that opened and used it.
            Close();
        }

        protected override void Close()
        {
            if (m_Port != null)
            {
                m_Port.Close();
                m_Port = null;
            }
        }
    }
}
