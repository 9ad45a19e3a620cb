/*
 * Runs each manager on its own background thread that initializes, then blocks on its receive
 * queue and hands every message except a Terminate command to doProcess. Subclasses override
 * initialize, doProcess, endProc and afterEndProc; the base run method fixes their order and
 * publishes progress through the volatile status field that other threads may read. Replies and
 * log lines leave only through the master and logging queues, which the owner must set before use;
 * while either is null the send is dropped silently or reported as false.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Sakura.GW.Lib;

namespace Sakura.GW.Manager
{
    /// <summary>
    /// マネージャの基底クラス。
    /// 1マネージャ = 1スレッドで、受信キューから取り出したメッセージを順にdoProcessへ渡す。
    /// Terminateコマンドを受けるとループを抜け、endProc、afterEndProcを実行してスレッドを終了する。
    /// </summary>
    public class BaseMng
    {
        /// <summary>
        /// 最後に払い出したマネージャID（IDは1から）
        /// </summary>
        private static int lastId = 0;

        /// <summary>マネージャごとに一意なID</summary>
        public int ID { get; private set; }
        /// <summary>受信キュー</summary>
        public MsgQueue receiveQueue { get; private set; }
        /// <summary>マスタマネージャの受信キュー（レスポンスの送信先、所有者が設定する）</summary>
        public MsgQueue sendQueueMaster { get; set; }
        /// <summary>ロギングマネージャの受信キュー（所有者が設定する）</summary>
        public MsgQueue loggingQueue { get; set; }

        /// <summary>
        /// volatile so that Status read from another thread sees the latest value written by the
        /// manager thread.
        /// </summary>
        private volatile ManagerStatus status = ManagerStatus.NotInitialize;
        /// <summary>マネージャの状態</summary>
        public ManagerStatus Status { get { return status; } }

        /// <summary>
        /// 子マネージャの情報（IDごと）
        /// </summary>
        protected readonly Dictionary<int, childMngInfo> childMngInfos = new Dictionary<int, childMngInfo>();

        /// <summary>マネージャ名（スレッド名、ログの見出し）</summary>
        private string name;
        /// <summary>初期化に成功したか</summary>
        private bool initialized = false;
        /// <summary>
        /// 終了を命じたマネージャのID（終了通知の宛先）
        /// </summary>
        private int terminateSrcId = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">マネージャ名</param>
        /// <param name="receiveQueue">受信キュー</param>
        public BaseMng(string name, MsgQueue receiveQueue)
        {
            // Interlocked keeps IDs distinct when managers are built on several threads; the first
            // manager gets 1, so no manager has ID 0.
            ID = Interlocked.Increment(ref lastId);
            this.name = name;
            this.receiveQueue = receiveQueue;
        }

        /// <summary>
        /// マネージャのスレッドを起動する
        /// </summary>
        /// <returns>起動したスレッド</returns>
        public Thread startThread()
        {
            Thread thread = new Thread(new ThreadStart(run));
            thread.Name = name;
            // A background thread does not keep the process alive, so a manager that never
            // receives Terminate does not block shutdown.
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }

        /// <summary>
        /// スレッド本体：初期化、メッセージループ、終了処理
        /// </summary>
        private void run()
        {
            status = ManagerStatus.Initializing;
            // When initialize returns false the loop and endProc are skipped, and afterEndProc
            // reports failure with terminateSrcId still 0.
            initialized = initialize();
            if (initialized)
            {
                status = ManagerStatus.Waiting;
                while (true)
                {
                    // Blocks without a timeout; a null entry placed in the queue is skipped rather
                    // than processed.
                    Message msg = receiveQueue.dequeue();
                    if (msg == null)
                    {
                        continue;
                    }
                    // Only a Terminate command ends the loop; a Terminate response goes to
                    // doProcess like any other message, and messages queued behind the command are
                    // left unprocessed.
                    if (Message.isCommand(msg.MsgId) && msg.commId == Message.CommandId.Terminate)
                    {
                        // Remembered so afterEndProc can address its Terminate response to the
                        // manager that asked for the shutdown.
                        terminateSrcId = msg.SrcId;
                        break;
                    }
                    status = ManagerStatus.Processing;
                    try
                    {
                        doProcess(msg);
                    }
                    catch (Exception e)
                    {
                        // 1件の失敗でスレッド（とプロセス）を落とさない
                        loggingStrFmt("{0} : {1}", msg.ToString(), e.Message);
                    }
                    // Also reached after a caught exception, so status returns to Waiting before
                    // the next message.
                    status = ManagerStatus.Waiting;
                }
                status = ManagerStatus.Terminating;
                endProc();
            }
            status = ManagerStatus.Terminated;
            afterEndProc();
        }

        /// <summary>
        /// メッセージループの前の初期化。falseを返すとスレッドを終了する。
        /// </summary>
        protected virtual bool initialize()
        {
            return true;
        }

        /// <summary>
        /// メッセージ毎の処理
        /// </summary>
        protected internal virtual void doProcess(Message msg)
        {
        }

        /// <summary>
        /// メッセージループの後の終了処理
        /// </summary>
        protected virtual void endProc()
        {
        }

        /// <summary>
        /// 終了後処理：マスタへ終了を通知する（初期化に失敗したときは失敗として）
        /// </summary>
        protected virtual void afterEndProc()
        {
            // Answers the Terminate command: result mirrors initialized, and a failed
            // initialization is reported as InternalError.
            sendResponseMessage(terminateSrcId, Message.CommandId.Terminate, initialized,
                initialized ? ErrorID.NoError : ErrorID.InternalError, null);
        }

        /// <summary>
        /// 子マネージャのスレッドと受信キューを登録する
        /// </summary>
        public void setChildInfo(int id, Thread thread, MsgQueue queue)
        {
            childMngInfo info = new childMngInfo();
            info.threadHandle = thread;
            info.msgQueue = queue;
            // Locked because several threads may register at once; registering the same id again
            // replaces the old entry.
            lock (childMngInfos)
            {
                childMngInfos[id] = info;
            }
        }

        /// <summary>
        /// マスタの受信キューへレスポンスを送る
        /// </summary>
        /// <returns>送信できたときtrue（マスタのキューが無いときfalse）</returns>
        public bool sendResponseMessage(int dstId, Message.CommandId commId, bool result, ErrorID errorId, object payload)
        {
            // Read once into a local so a concurrent change of sendQueueMaster between the null
            // check and enqueue cannot act halfway.
            MsgQueue queue = sendQueueMaster;
            if (queue == null)
            {
                return false;
            }
            queue.enqueue(new Message(Message.MessageId.Response, commId, ID, dstId, payload, result, errorId));
            return true;
        }

        /// <summary>
        /// ロギングマネージャへ文字列を送る（loggingQueueが無いときは何もしない）
        /// </summary>
        public void loggingStr(string str)
        {
            MsgQueue queue = loggingQueue;
            if (queue != null)
            {
                LogginMngComm comm = new LogginMngComm();
                comm.addString(string.Format("{0}: {1}", name, str));
                // Each log line goes as a Process command with destination 0 and the manager name
                // as prefix; a manager named Data logging x sends "Data: x".
                queue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Process, ID, 0, comm));
            }
        }

        /// <summary>
        /// 書式付きでロギングマネージャへ文字列を送る
        /// </summary>
        public void loggingStrFmt(string format, params object[] args)
        {
            loggingStr(string.Format(format, args));
        }
    }
}
