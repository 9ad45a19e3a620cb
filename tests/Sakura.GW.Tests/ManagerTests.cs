/*
 * Tests that drive DataMng and LoggingMng on their own threads the way a master does, and that
 * read CSV series directly through CsvData. Each test gets a fresh temporary directory and a
 * master queue. The manager's sendQueueMaster is set to that queue before startThread, so every
 * response comes back there. Send queues one Process command and checks how the reply is routed.
 * Command wraps it in a DataMngCommand and returns the error. Stop sends Terminate, joins the
 * thread and checks the final notice, so it has to be the last call on a manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Sakura.GW.Lib;
using Sakura.GW.Lib.Data;
using Sakura.GW.Manager;
using Xunit;

namespace Sakura.GW.Tests
{
    public class ManagerTests : IDisposable
    {
        /// <summary>
        /// Source id of every command sent here; responses must carry it as DstId.
        /// </summary>
        const int MasterId = 99;
        /// <summary>
        /// Timeout in milliseconds for dequeues and joins, so a manager that never answers fails
        /// the test instead of blocking it.
        /// </summary>
        const int Wait = 10000;
        /// <summary>
        /// A new GUID per test-class instance keeps the files of different tests apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "gwb_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Receives the responses of every manager started in a test, so dequeues must follow the
        /// order in which the managers answer.
        /// </summary>
        readonly MsgQueue master = new MsgQueue();

        public ManagerTests() { Directory.CreateDirectory(dir); }
        /// <summary>
        /// Deletes recursively, removing every file a test wrote.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        string WriteFile(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Builds an in-use CSV file series; points stays null unless given, and LoadData or
        /// GetData fill it.
        /// </summary>
        static DataInfo Series(string path, List<Point> points = null)
        {
            DataInfo info = new DataInfo();
            info.setUsing(true);
            info.setFile(path, FILETYPE.CSV);
            info.setDataType(DATATYPE.File);
            info.setPoint(points);
            return info;
        }

        // One Process command to the manager, as a master sends it; returns the response.
        Message Send(BaseMng mng, object payload)
        {
            mng.receiveQueue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Process, MasterId, mng.ID, payload));
            Message res = master.dequeue(Wait);
            Assert.NotNull(res);
            Assert.True(Message.isResponse(res.MsgId));
            Assert.Equal(Message.CommandId.Process, res.commId);
            Assert.Equal(MasterId, res.DstId);
            Assert.Equal(mng.ID, res.SrcId);
            return res;
        }

        ErrorID Command(BaseMng mng, DataMngCommand.CommID id, params DataInfo[] infos)
        {
            Message res = Send(mng, new DataMngCommand(id, new List<DataInfo>(infos)));
            // Result must be true exactly when ErrorId is NoError, so each command also checks
            // that the two agree.
            Assert.Equal(res.ErrorId == ErrorID.NoError, res.Result);
            return res.ErrorId;
        }

        // Ends the manager's thread as the master does and checks afterEndProc's notice.
        void Stop(BaseMng mng, Thread thread, bool initialized = true)
        {
            mng.receiveQueue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Terminate, MasterId, mng.ID, null));
            // Join with a timeout catches a thread that ignores Terminate.
            Assert.True(thread.Join(Wait));
            Message res = master.dequeue(Wait);
            Assert.NotNull(res);
            Assert.Equal(Message.CommandId.Terminate, res.commId);
            // Result tells whether the manager had initialized; it is false when the logging
            // manager could not open its file.
            Assert.Equal(initialized, res.Result);
            Assert.Equal(ManagerStatus.Terminated, mng.Status);
        }

        DataMng StartDataMng(out Thread thread, MsgQueue log = null)
        {
            // The two-argument constructor gives DataMng a queue to log into; the logging test
            // passes the logging manager's queue.
            DataMng mng = log == null ? new DataMng(new MsgQueue()) : new DataMng(new MsgQueue(), log);
            mng.sendQueueMaster = master;
            thread = mng.startThread();
            return mng;
        }

        [Fact]
        public void DataMng_LoadData_ReadsCsvFileSeries()
        {
            // CRLF line ends, a blank line, exponent notation and a space after the comma; the
            // expected points show the blank line skipped, "1e2" read as 100 and " 6" as 6.
            string path = WriteFile("a.csv", "1,2\r\n3.5,-4\r\n\r\n1e2, 6\r\n");
            DataInfo file = Series(path);
            // A Row series and a series not in use are passed alongside. NoError and a null point
            // list show they are left alone, even though the unused series names a file that does
            // not exist.
            DataInfo row = Series(null);
            row.setDataType(DATATYPE.Row);
            DataInfo unused = Series(Path.Combine(dir, "none.csv"));
            unused.setUsing(false);
            Thread thread;
            DataMng mng = StartDataMng(out thread);

            Assert.Equal(ErrorID.NoError, Command(mng, DataMngCommand.CommID.LoadData, file, row, unused));
            Assert.Equal(new[] { new Point(1, 2), new Point(3.5, -4), new Point(100, 6) }, file.getPoint());
            Assert.Null(unused.getPoint());
            Stop(mng, thread);
        }

        [Fact]
        public void DataMng_SaveData_ThenGetDataUsesCacheUntilDisposed()
        {
            string path = Path.Combine(dir, "out.csv");
            var points = new List<Point> { new Point(0.1, 2), new Point(-3, 4.25) };
            Thread thread;
            DataMng mng = StartDataMng(out thread);

            Assert.Equal(ErrorID.NoError, Command(mng, DataMngCommand.CommID.SaveData, Series(path, points)));
            // Each point is written as one "x,y" line in the order given.
            Assert.Equal(new[] { "0.1,2", "-3,4.25" }, File.ReadAllLines(path));

            // The saved series is cached: GetData of the same file loads nothing.
            DataInfo again = Series(path);
            Assert.Equal(ErrorID.NoError, Command(mng, DataMngCommand.CommID.GetData, again));
            Assert.Null(again.getPoint());

            // DisposeData drops the cached series, so the next GetData reads the file and returns
            // the saved points.
            Assert.Equal(ErrorID.NoError, Command(mng, DataMngCommand.CommID.DisposeData, again));
            Assert.Equal(ErrorID.NoError, Command(mng, DataMngCommand.CommID.GetData, again));
            Assert.Equal(points, again.getPoint());

            // EraseData erases the file.
            Assert.Equal(ErrorID.NoError, Command(mng, DataMngCommand.CommID.EraseData, again));
            Assert.False(File.Exists(path));
            Stop(mng, thread);
        }

        [Theory]
        [InlineData(null, DataMngCommand.CommID.LoadData, ErrorID.OpenFileError)]
        [InlineData("1,2\n3,x\n", DataMngCommand.CommID.LoadData, ErrorID.DataFormatError)]
        [InlineData("1,2\n3\n", DataMngCommand.CommID.GetData, ErrorID.DataFormatError)]
        [InlineData("1,2\n", DataMngCommand.CommID.None, ErrorID.NotSupportCommand)]
        public void DataMng_AnswersErrors(string text, DataMngCommand.CommID id, ErrorID expected)
        {
            // Null text means no file is written, giving OpenFileError. "3,x" has a non-numeric
            // value and "3" a single value, and both are format errors. CommID.None is not
            // supported.
            string path = text == null ? Path.Combine(dir, "missing.csv") : WriteFile("bad.csv", text);
            DataInfo info = Series(path);
            Thread thread;
            DataMng mng = StartDataMng(out thread);

            Assert.Equal(expected, Command(mng, id, info));
            // On any error the series keeps no points.
            Assert.Null(info.getPoint());
            Stop(mng, thread);
        }

        [Fact]
        public void LoggingMng_WritesTimestampedLinesOfMessagesAndManagers()
        {
            string logPath = Path.Combine(dir, "log.txt");
            MsgQueue logQueue = new MsgQueue();
            LoggingMng logMng = new LoggingMng(1, logPath, logQueue);
            logMng.sendQueueMaster = master;
            Thread logThread = logMng.startThread();

            LogginMngComm comm = new LogginMngComm();
            comm.addString("first message");
            // A LogginMngComm placed straight on the logging queue becomes one log line.
            logQueue.enqueue(new Message(Message.MessageId.Command, Message.CommandId.Process, MasterId, logMng.ID, comm));
            // DataMng logs the command it cannot handle through loggingStrFmt.
            Thread dataThread;
            DataMng dataMng = StartDataMng(out dataThread, logQueue);
            Assert.Equal(ErrorID.NotSupportCommand, Command(dataMng, DataMngCommand.CommID.None));
            // The data manager is stopped first, so its thread has ended before the logging
            // manager is told to terminate. The expected lines are then start, the message, the
            // command DataMng could not handle, and stop.
            Stop(dataMng, dataThread);
            Stop(logMng, logThread);

            string[] lines = File.ReadAllLines(logPath);
            Assert.Equal(4, lines.Length);
            foreach (string line in lines)
            {
                // The separators are matched with "." because the date and time separators follow
                // the current culture.
                Assert.Matches(@"^\[\d{4}.\d\d.\d\d \d\d.\d\d.\d\d.\d\d\] ", line); // culture separators
            }
            Assert.EndsWith("Start logging", lines[0]);
            Assert.EndsWith("first message", lines[1]);
            Assert.Contains("command[None]", lines[2]);
            Assert.EndsWith("Stop logging", lines[3]);
        }

        [Fact]
        public void LoggingMng_UnopenableLog_EndsThreadAsFailed()
        {
            // The parent directories do not exist, so the log cannot be opened. The thread ends
            // without a Terminate and reports Result false.
            LoggingMng logMng = new LoggingMng(2, Path.Combine(dir, "no", "dir", "log.txt"), new MsgQueue());
            logMng.sendQueueMaster = master;
            Thread thread = logMng.startThread();
            Assert.True(thread.Join(Wait));
            Message res = master.dequeue(Wait);
            Assert.Equal(Message.CommandId.Terminate, res.commId);
            Assert.False(res.Result);
        }

        [Theory]
        [InlineData(3, 3, DataError.NoError)]
        [InlineData(2, 3, DataError.LimitError)]
        [InlineData(3, 2, DataError.FormatError)]
        public void CsvData_Get_KeepsLimitAndElementCount(int limit, int count, DataError expected)
        {
            WriteFile("xyz.csv", "1,2,3\n4,5,6\n\n7,8,9\n");
            CsvData csv = new CsvData();
            Assert.True(csv.SetLocation(dir, "xyz.csv"));
            // With three rows of three values, a limit of 2 gives LimitError and an element count
            // of 2 gives FormatError. The blank line is skipped in the NoError case.
            csv.SetLimit(limit);
            csv.SetElementCount(count);
            DataWrapper w = csv.Get();
            Assert.Equal(WRP_TYPE.POINT, w.type);
            Assert.Equal(expected, w.result);
            if (expected == DataError.NoError)
            {
                Assert.Equal(new[] { new Point(1, 2, 3), new Point(4, 5, 6), new Point(7, 8, 9) }, w.GetPointList());
            }
            else
            {
                // A failed Get returns no point list, though the wrapper type stays POINT.
                Assert.Null(w.GetPointList());
            }
        }
    }
}
