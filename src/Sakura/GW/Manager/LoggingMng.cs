/*
 * Writes a text log file. initialize opens the file, creating it or appending to an existing one,
 * and writes a start line. Each Process message then adds one timestamped line, followed by the
 * text drained from its LogginMngComm payload. endProc writes a stop line, flushes and closes the
 * file. The path comes from the constructor: GW_Logging.txt, or an indexed name, in the current
 * directory, or a path given by the caller.
 */
using System;
using System.IO;
using System.Security.Permissions;

namespace Sakura.GW.Manager
{
    public class LoggingMng : BaseMng
    {
        /// <summary>
        /// 書き込み対象ファイルの出力ストリーム
        /// </summary>
        private StreamWriter outStream;
        /// <summary>
        /// Full path of the log file, set by the constructor and opened by initialize.
        /// </summary>
        private string LogName = "";
        /// <summary>
        /// コンストラクタ．
        /// メッセージキューの初期化を行う．
        /// </summary>
        public LoggingMng(MsgQueue receiveQueue)
            : base("LoggingMng", receiveQueue)
        {
            LogName = Environment.CurrentDirectory + "\\GW_Logging.txt";
        }
        public LoggingMng(byte index, MsgQueue receiveQueue)
            : base(string.Format("LoggingMng{0}", index), receiveQueue)
        {
            // With index 2, for example, the file is GW_Logging2.txt and the manager is named
            // LoggingMng2.
            LogName = Environment.CurrentDirectory + "\\GW_Logging" + index + ".txt";
        }

        public LoggingMng(byte index, string LogPath, MsgQueue receiveQueue)
            : base(string.Format("LoggingMng{0}", index), receiveQueue)
        {
            // The path is used as given, with no file name added.
            LogName = LogPath;
        }

        /// <summary>
        /// Managerプロセスの処理実行前に実行する初期化処理
        /// ロギング用のファイルストリームをオープンする．
        /// </summary>
        /// <returns>ロギング用のファイルストリームのオープンに成功したときはtrue．
        /// 失敗したときはfalse．</returns>
        protected override bool initialize()
        {
            FileIOPermission LogPermit = new FileIOPermission(FileIOPermissionAccess.AllAccess, LogName);
            // A missing file is created; an existing one is opened for appending, so earlier log
            // lines are kept. Both paths write the same start line.
            if (!File.Exists(LogName))
            {
                try
                {
                    outStream = File.CreateText(LogName);
                    if (outStream != null)
                    {
                        outStream.
                        WriteLine("[{0:yyyy/MM/dd HH:mm:ss.ff}] Start logging", DateTime.Now);
                    }
                }
                catch (Exception)
                {
                    // Any failure to open leaves outStream null, which makes initialize return
                    // false.
                    outStream = null;
                }
            }
            else
            {
                try
                {
                    outStream = new StreamWriter(LogName, true);
                    if (outStream != null)
                    {
                        outStream.
                        WriteLine("[{0:yyyy/MM/dd HH:mm:ss.ff}] Start logging", DateTime.Now);
                    }
                }
                catch (Exception)
                {
                    outStream = null;
                }
            }
            // base.initialize runs only when the stream is open.
            return (outStream != null ? base.initialize() : false);
        }

        /// <summary>
        /// 受信したメッセージの内容をロギングする。
        /// </summary>
        protected internal override void doProcess(Message msg)
        {
            Message.MessageId id = msg.MsgId;
            if (Message.isCommand(id))
            {

                Message.CommandId comm = msg.commId;
                switch (comm)
                {
                    // 処理実行
                    case Message.CommandId.Process:
                        LogginMngComm lComm = null;
                        try
                        {
                            object payload = msg.getPayload();
                            if (payload != null)
                            {
                                // A payload of another type throws here. The catch ignores it, and
                                // finally still logs a line, holding only the timestamp when no
                                // LogginMngComm was obtained.
                                lComm = (LogginMngComm)payload;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            output(msg, lComm);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 指定のメッセージの内容をログ出力用のストリームに記録する．
        /// </summary>
        /// <param name="msg">ロギングするメッセージ</param>
        /// <param name="logComm">メッセージに付随する特定のコマンドに関するロギング処理命令</param>
        protected void output(Message msg, LogginMngComm logComm)
        {
            // Each line starts with the local time in brackets, to hundredths of a second.
            string log = String.Format("[{0:yyyy/MM/dd HH:mm:ss.ff}] ", DateTime.Now);
            if (logComm != null)
            {
                // dump empties the command's queues, so each queued entry is written once.
                log += logComm.dump();
            }
            if (outStream != null)
            {
                // Lines are not flushed here; they reach the file when the writer's buffer fills
                // or endProc flushes it.
                outStream.WriteLine(log);
            }
        }
        /// <summary>
        /// Managerプロセスの終了処理を行なう。
        /// </summary>
        protected override void endProc()
        {
            if (outStream != null)
            {
                try
                {
                    if (outStream != null)
                    {
                        // The stop line is written before Flush and Close, and an exception during
                        // them is swallowed.
                        outStream.WriteLine("[{0:yyyy/MM/dd HH:mm:ss.ff}] Stop logging", DateTime.Now);
                        outStream.Flush();
                        outStream.Close();
                    }
                }
                catch (Exception)
                {
                }
            }
            // The base shutdown runs whether or not the stream was open or closing failed.
            base.endProc();
        }
    }
}
