/*
 * Runs graph commands one at a time: the caller copies each command into a page's sheet and queues
 * it as a Job, which then goes through an optional data load by DataMng, a sheet layout and a draw
 * by DrawMng before the result is reported through ResponseFuncs. Progress is driven by response
 * messages: a DataMng success triggers the draw, a DrawMng success finishes the job, and any
 * failure ends it early. The job queue and current job are touched only from doProcess and the
 * helpers it calls, and stop shuts the threads down in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

using Sakura.GW.Lib;
using Sakura.GW.Manager;
using Sakura.GW.AbstractLayer.Document;
using Sakura.GW.AbstractLayer.Silverlight.Draw;

namespace Sakura.GW.AbstractLayer.Silverlight
{
    /// <summary>
    /// GraphWeaverの制御マネージャ（マスタ）。
    /// 子マネージャ（DataMng, DrawMng, LoggingMng）を起動し、1コマンドごとに
    /// データ読込 → シートのレイアウト → 描画 の順に進めて、結果をResponseFuncsで返す。
    /// </summary>
    public class GraphWeaverMng : BaseMng
    {
        /// <summary>
        /// コマンド終了時の通知
        /// </summary>
        /// <param name="errorID">最初に失敗した処理のエラーID（成功時はNoError）</param>
        public delegate void callbackResponse(ErrorID errorID);

        /// <summary>
        /// コマンド終了時の通知先
        /// </summary>
        public event callbackResponse ResponseFuncs;

        /// <summary>
        /// 実行中のコマンド（1シート分）
        /// </summary>
        private class Job
        {
            public GraphWeaverData.CommandID command;
            public SheetInfo sheet;
        }

        private DocumentList docList = new DocumentList();
        private DrawMng drawMng;
        private DataMng dataMng;
        private LoggingMng loggingMng;
        /// <summary>
        /// This one queue is given to the logger, to DataMng and to DrawMng, so all of them log
        /// through the one LoggingMng.
        /// </summary>
        private MsgQueue logQueue = new MsgQueue();
        private Thread ownThread;
        private Thread dataThread;
        private Thread loggingThread;
        /// <summary>
        /// jobs holds commands waiting their turn; current is the one in progress, and null means
        /// no command is running, which lets doProcess start a new one immediately.
        /// </summary>
        private Queue<Job> jobs = new Queue<Job>();
        private Job current;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="drawClass">描画モジュール</param>
        public GraphWeaverMng(ISilverlightDrawAccess drawClass)
            : base("GraphWeaverMng", new MsgQueue())
        {
            drawMng = new DrawMng(drawClass);
            dataMng = new DataMng(new MsgQueue());
            loggingMng = new LoggingMng(logQueue);
        }

        /// <summary>
        /// 自スレッドと子マネージャのスレッドを起動する
        /// </summary>
        public void start()
        {
            loggingQueue = logQueue;
            loggingThread = loggingMng.startThread();

            // DataMng answers into this manager's receive queue, which is how its responses reach
            // doProcess.
            dataMng.sendQueueMaster = receiveQueue;
            dataMng.loggingQueue = logQueue;
            dataThread = dataMng.startThread();
            // Registers DataMng's ID, thread and queue as a child, in the same table stop reads
            // for DrawMng.
            setChildInfo(dataMng.ID, dataThread, dataMng.receiveQueue);

            drawMng.start(this, logQueue);
            ownThread = startThread();
        }

        /// <summary>
        /// 全スレッドを終了させ、終了を待つ
        /// </summary>
        public void stop()
        {
            // This manager stops first, so no further job is dispatched to a child that is
            // shutting down.
            terminate(receiveQueue, ownThread);
            terminate(dataMng.receiveQueue, dataThread);
            childMngInfo drawInfo;
            // DrawMng's thread and queue are not held here, so they are looked up in the locked
            // child table; with no entry the draw thread is skipped.
            lock (childMngInfos)
            {
                childMngInfos.TryGetValue(drawMng.ID, out drawInfo);
            }
            if (drawInfo != null)
            {
                terminate(drawInfo.msgQueue, drawInfo.threadHandle);
            }
            // ロガーは最後に止める（他のマネージャのログを書き終えるため）
            terminate(logQueue, loggingThread);
        }

        private void terminate(MsgQueue queue, Thread thread)
        {
            // The Terminate command is queued and Join then blocks until that thread exits; a null
            // thread, as before start has run, just gets the message.
            queue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Terminate, ID, 0, null));
            if (thread != null)
            {
                thread.Join();
            }
        }

        /// <summary>
        /// ドキュメントを作成する
        /// </summary>
        public bool createDocument(out long docIndex)
        {
            return drawMng.createDocument(docList, out docIndex);
        }

        /// <summary>
        /// ページを作成する
        /// </summary>
        public bool createPage(long docIndex, string pageName)
        {
            return drawMng.createPage(docList, docIndex, pageName);
        }

        /// <summary>
        /// ページハンドルを取得する
        /// </summary>
        public object getPage(long docIndex, string pageName)
        {
            return drawMng.getPageHandle(docList, docIndex, pageName);
        }

        /// <summary>
        /// ページのXmlDocumentを取得する
        /// </summary>
        public XmlDocument getXmlDocument(long docIndex, string pageName)
        {
            return drawMng.getXmlDocument(docList, docIndex, pageName);
        }

        /// <summary>
        /// グラフ情報をページのシートに写し、コマンドを自スレッドに積む
        /// </summary>
        /// <returns>コマンドを受け付けたらtrue</returns>
        public bool DoCommand(long docIndex, GraphWeaverData data)
        {
            DocumentInfo docInfo = docList.GetDocumentInfo(docIndex);
            // Returns false without queuing anything when the document index is unknown, data is
            // null or its page name has no sheet.
            if (docInfo == null || data == null)
            {
                return false;
            }
            SheetInfo sheet = docInfo.GetPage(data.GetPageName());
            if (sheet == null)
            {
                return false;
            }
            // The copy runs on the caller's thread before queuing, so the sheet already holds the
            // new graph information when the job reaches doProcess.
            data.CopyTo(docInfo, sheet);

            Job job = new Job();
            job.command = data.GetCommand();
            job.sheet = sheet;
            receiveQueue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Process, ID, ID, job));
            return true;
        }

        /// <summary>
        /// メッセージ毎の処理
        /// </summary>
        protected internal override void doProcess(Message msg)
        {
            if (Message.isCommand(msg.MsgId))
            {
                // Command messages without a Job payload are ignored; a new job starts at once
                // only when none is in progress, otherwise it waits in jobs.
                Job job = msg.getPayload() as Job;
                if (job != null)
                {
                    jobs.Enqueue(job);
                    if (current == null)
                    {
                        nextJob();
                    }
                }
            }
            else if (Message.isResponse(msg.MsgId) && current != null)
            {
                if (!msg.Result)
                {
                    // A failed response whose ErrorId is NoError is reported as InternalError, so
                    // the callback never sees NoError for a failure.
                    finishJob(msg.ErrorId == ErrorID.NoError ? ErrorID.InternalError : msg.ErrorId);
                }
                else if (msg.SrcId == dataMng.ID)
                {
                    // DataMng has finished loading the files, so the job moves on to layout and
                    // drawing.
                    draw();
                }
                else if (msg.SrcId == drawMng.ID)
                {
                    // DrawMng's success ends the job; successful responses from any other source
                    // are ignored.
                    finishJob(ErrorID.NoError);
                }
            }
        }

        /// <summary>
        /// 次のコマンドを始める：ファイルの系列があればDataMngに読ませる
        /// </summary>
        private void nextJob()
        {
            if (jobs.Count == 0)
            {
                return;
            }
            current = jobs.Dequeue();
            // Only series marked in use whose data type is File need loading; with none, the job
            // goes straight to drawing without a round trip through DataMng.
            List<DataInfo> files = current.sheet.dataInfos.FindAll(delegate(DataInfo info)
            {
                return info.getUsing() && info.getDataType() == DATATYPE.File;
            });
            if (files.Count > 0)
            {
                DataMngCommand comm = new DataMngCommand(DataMngCommand.CommID.LoadData, files);
                dataMng.receiveQueue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Process, ID, dataMng.ID, comm));
            }
            else
            {
                draw();
            }
        }

        /// <summary>
        /// シートをレイアウトしてDrawMngに描かせる
        /// </summary>
        private void draw()
        {
            DrawMngCommand.CommID drawComm;
            // Any command other than these two ends the job with NotSupportCommand before layout.
            if (current.command == GraphWeaverData.CommandID.drawGraphAll)
            {
                drawComm = DrawMngCommand.CommID.DrawOut;
            }
            else if (current.command == GraphWeaverData.CommandID.redrawGraphPoint)
            {
                drawComm = DrawMngCommand.CommID.RedrawPoint;
            }
            else
            {
                finishJob(ErrorID.NotSupportCommand);
                return;
            }
            // Layout gets true only for a full DrawOut and false for RedrawPoint; a layout error
            // ends the job without sending anything to DrawMng.
            ErrorID error = current.sheet.Layout(drawComm == DrawMngCommand.CommID.DrawOut);
            if (error != ErrorID.NoError)
            {
                finishJob(error);
                return;
            }
            DrawMngCommand comm = new DrawMngCommand(drawComm, current.sheet);
            drawMng.receiveQueue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Process, ID, drawMng.ID, comm));
        }

        /// <summary>
        /// コマンドを終えて結果を通知し、次のコマンドに進む
        /// </summary>
        private void finishJob(ErrorID error)
        {
            if (error != ErrorID.NoError)
            {
                loggingStrFmt("Error : {0} ({1}, {2})", error, current.command, current.sheet.sheetName);
            }
            // current is cleared before the callback and before nextJob, so nextJob can take the
            // next queued command.
            current = null;
            // Copying the event to a local first means a handler removed between the check and the
            // call cannot leave a null delegate to invoke.
            callbackResponse funcs = ResponseFuncs;
            if (funcs != null)
            {
                funcs(error);
            }
            // Jobs that fail inside draw call finishJob again, which calls nextJob again, so a run
            // of such jobs is worked through within this one call.
            nextJob();
        }
    }
}
