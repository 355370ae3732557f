/*
 * Wraps a worker thread for subclasses. The constructor creates a Thread that runs the virtual
 * MainProc and names it from the parameter object, and Start launches it. End only raises the
 * RecvProcEnd flag, which a MainProc override can poll to leave its loop. The ThreadStarted and
 * ThreadStopped events fire only when a subclass calls OnThreadStarted or OnThreadStopped itself.
 */
using System;
using System.Threading;

namespace RS485_Sample.ThreadClass
{
    class clsBaseThread
    {
        // リクエスト受信処理終了
        private bool recvProcEnd;
        public string ThreadName { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected clsBaseThread(clsThreadParameter param)
        {
            try
            {
                recvProcEnd = false;

                // The Thread is created but not started here, so Start must be called once
                // afterwards; a Thread cannot be started a second time.
                ProcessTread = new Thread(new ThreadStart(MainProc));
                ProcessTread.Name = param.strThreadName;
                this.ThreadName = param.strThreadName;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// スレッド開始イベント
        /// </summary>
        public event EventHandler ThreadStarted;

        /// <summary>
        /// スレッド終了イベント
        /// </summary>
        public event EventHandler ThreadStopped;

        /// <summary>
        /// スレッドオブジェクト
        /// </summary>
        protected Thread ProcessTread
        {
            get;
            set;
        }

        /// <summary>
        /// リクエスト受信処理終了
        /// </summary>
        public bool RecvProcEnd
        {
            get { return recvProcEnd; }
        }

        /// <summary>
        /// 子スレッドの状態取得
        /// </summary>
        public bool IsThreadAlive
        {
            // False both before Start and after MainProc has returned.
            get { return ProcessTread.IsAlive; }
        }

        /// <summary>
        /// スレッド開始
        /// </summary>
        public void Start()
        {
            try
            {
                ProcessTread.Start();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 監視スレッド処理終了
        /// </summary>
        public void End()
        {
            try
            {
                // Only sets the flag; nothing here waits for or interrupts the thread, so
                // IsThreadAlive can stay true until MainProc returns.
                recvProcEnd = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 本文
        /// </summary>
        protected virtual void MainProc()
        {
        }

        /// <summary>
        /// 長時間監視スレッド処理の終了
        /// </summary>
        protected virtual void Close()
        {
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// スレッド開始イベント処理
        /// </summary>
        protected virtual void OnThreadStarted(EventArgs e)
        {
            if (ThreadStarted != null)
            {
                ThreadStarted(this, e);
            }
        }

        /// <summary>
        /// スレッド終了イベント処理
        /// </summary>
        protected virtual void OnThreadStopped(EventArgs e)
        {
            if (ThreadStopped != null)
            {
                ThreadStopped(this, e);
            }
        }
    }
}
