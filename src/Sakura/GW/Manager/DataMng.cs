/*
 * Keeps a cache of DataInfo items and carries out commands sent by other managers. A Process
 * message with a DataMngCommand payload goes to doCommand, which works through the listed items to
 * load, save, erase, get, set or dispose them. A response with a success flag and an ErrorID then
 * goes back to the sender. File access uses a library object made on each call from the item's
 * file type, and its DataError results are mapped to ErrorID. The cache dataList is matched
 * through DataInfo.compare: loads and saves add or replace entries, and erasing and disposing
 * remove them. Only items whose using flag is set are processed, except for disposal.
 */
using System.Collections.Generic;

using Sakura.GW.Lib;
using Sakura.GW.Lib.Data;

namespace Sakura.GW.Manager
{
    public class DataMng : CommonMng
    {
        #region const
        // 最大データ数：同一路線内の停車駅の数より十分多いこと
        private const int LIMIT_SIZE = 1000;
        #endregion
        /// <summary>
        /// Cache of DataInfo items, searched in order with DataInfo.compare. Loads append to it,
        /// SetData and SaveData replace a matching entry or append, and EraseData, DisposeData and
        /// reloads remove the first match.
        /// </summary>
        private List<DataInfo> dataList;

        #region constructor
        public DataMng(MsgQueue receiveQueue)
            : base("DataMng", receiveQueue)
        {
            dataList = new List<DataInfo>();
        }
        public DataMng(MsgQueue recieveQueue, MsgQueue LogQueue)
            : base("DataMng", recieveQueue, LogQueue)
        {
            dataList = new List<DataInfo>();
        }
        #endregion

        /// <summary>
        /// Last command taken from a payload, kept across messages. A Process message without a
        /// DataMngCommand payload runs the previous command again, and nothing is run or answered
        /// until a first command has arrived.
        /// </summary>
        private DataMngCommand ReqComm;    // 入力コマンド

        protected internal override void doProcess(Message msg)
        {
            Message.MessageId id = msg.MsgId;
            // Messages that are not commands, and command IDs other than Process, fall through
            // with no reply.
            if (Message.isCommand(id))
            {

                Message.CommandId comm = msg.commId;
                switch (comm)
                {
                    // 処理実行
                    case Message.CommandId.Process:
                        object payload = msg.getPayload();
                        if (payload != null)
                        {
                            if (payload is DataMngCommand)
                            {
                                ReqComm = (DataMngCommand)payload;
                            }
                        }
                        if (ReqComm != null)
                        {
                            bool succeeded = false;
                            ErrorID ret = doCommand(ReqComm);
                            if (ret == ErrorID.NoError)
                            {
                                succeeded = true;
                            }
                            // The reply goes to the message's source, with success true only for
                            // NoError, plus the ErrorID itself. No payload is returned: loaded
                            // points are written into the DataInfo objects of the request itself.
                            sendResponseMessage(msg.SrcId, Message.CommandId.Process, succeeded, ret, null);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// データ管理処理を行う。
        /// </summary>
        /// <param name="request">処理要求コマンド</param>
        /// <returns></returns>
        private ErrorID doCommand(DataMngCommand request)
        {
            List<DataInfo> dataInfos = null;
            ErrorID ret = ErrorID.NoError;

            if (request != null)
            {
                if (request.dataInfos != null)
                {
                    dataInfos = request.dataInfos;
                }
            }
            // Every command loops over dataInfos, so the request must carry a non-null list, and
            // an empty list leaves ret at NoError. Inside the loops a failing file operation stops
            // the remaining items.
            switch (request.commandID)
            {
                case DataMngCommand.CommID.LoadData:
                    foreach (DataInfo data in dataInfos)
                    {
                        if (data.getUsing())
                        {
                            if (data.getDataType() == DATATYPE.File)
                            {
                                // loadData appends to the cache without checking for a match, so
                                // the old entry is removed first to keep one entry per item.
                                removeData(data);
                                ret = convErrorID(loadData(data));
                                if (ret != ErrorID.NoError)
                                {
                                    // Exits the foreach.
                                    break;
                                }
                            }
                            else if (data.getDataType() == DATATYPE.Row)
                            {
                                // Row items need no file access here and count as success.
                                ret = ErrorID.NoError;
                            }
                            else
                            {
                                // 不明なデータタイプ
                                ret = ErrorID.NotSupportDataType;
                            }
                        }
                    }
                    break;
                case DataMngCommand.CommID.SaveData:
                    foreach (DataInfo data in dataInfos)
                    {
                        if (data.getUsing())
                        {
                            // The file is written first, and only after that succeeds is the item
                            // cached, by replacing a matching entry or appending.
                            ret = convErrorID(saveData(data));
                            if (ret != ErrorID.NoError)
                            {
                                break;
                            }
                            setData(data);
                        }
                    }
                    break;
                case DataMngCommand.CommID.EraseData:
                    foreach (DataInfo data in dataInfos)
                    {
                        if (data.getUsing())
                        {
                            // The cache entry is dropped only after the file is erased, so a
                            // failed erase leaves the item cached.
                            ret = convErrorID(eraseData(data));
                            if (ret != ErrorID.NoError)
                            {
                                break;
                            }
                            removeData(data);
                        }
                    }
                    break;
                case DataMngCommand.CommID.GetData:
                    foreach (DataInfo data in dataInfos)
                    {
                        if (data.getUsing())
                        {
                            // getData reads from the file only when no matching entry is cached.
                            ret = convErrorID(getData(data));
                            if (ret != ErrorID.NoError)
                            {
                                break;
                            }
                        }
                    }
                    break;
                case DataMngCommand.CommID.SetData:
                    foreach (DataInfo data in dataInfos)
                    {
                        if (data.getUsing())
                        {
                            ret = convErrorID(setData(data));
                            if (ret != ErrorID.NoError)
                            {
                                break;
                            }
                        }
                    }
                    break;
                case DataMngCommand.CommID.DisposeData:
                    foreach (DataInfo data in dataInfos)
                    {
                        // Disposal skips the using check and touches only the cache; removeData
                        // always reports NoError, so this command always ends in NoError.
                        ret = convErrorID(removeData(data));
                    }
                    break;
                default:
                    // 不明なコマンドを受信したため、エラーログ出力
                    ret = ErrorID.NotSupportCommand;
                    loggingStrFmt("command[{0}]は、処理対象外のコマンドです。", request.commandID.ToString());
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 他のManagerプロセスからの命令を入力として、
        /// 内部で保持する形式に変換を行う。
        /// </summary>
        /// <param name="command"></param>
        /// <param name="infos"></param>
        /// <returns></returns>
        public object makeCommand(DataMngCommand.CommID command, List<DataInfo> infos)
        {
            // Returned as object so it can be set as a message payload, which doProcess recognises
            // by its type.
            return new DataMngCommand(command, infos);
        }

        /// <summary>
        /// CSV is the only type with a library. Other yields null silently, and any other value
        /// yields null after logging; callers report the null as FileTypeError, FormatError or
        /// nothing, depending on the caller.
        /// </summary>
        private BaseData getDataLib(FILETYPE type)
        {
            BaseData ret = null;
            switch (type)
            {
                case FILETYPE.CSV:
                    ret = new CsvData();
                    break;
                case FILETYPE.Other:
                    break;
                default:
                    loggingStrFmt("filetype[{0}]は、処理対象外のファイル種別です。", type.ToString());
                    break;

            }
            return ret;
        }

        /// <summary>
        /// TimeoutError is reported as ReadFileError, and any DataError value not listed here
        /// becomes InternalError.
        /// </summary>
        private ErrorID convErrorID(DataError eDatErr)
        {
            ErrorID ret = ErrorID.NoError;
            switch (eDatErr)
            {
                case DataError.NoError:
                    ret = ErrorID.NoError;
                    break;
                case DataError.OpenError:
                    ret = ErrorID.OpenFileError;
                    break;
                case DataError.ReadError:
                    ret = ErrorID.ReadFileError;
                    break;
                case DataError.WriteError:
                    ret = ErrorID.WriteFileError;
                    break;
                case DataError.FormatError:
                    ret = ErrorID.DataFormatError;
                    break;
                case DataError.TimeoutError:
                    eDatErr = DataError.ReadError;
                    ret = ErrorID.ReadFileError;  //ErrorID.ReadFileErrorにマッピング
                    break;
                case DataError.CreateError:
                    ret = ErrorID.CreateFileError;
                    break;
                case DataError.DeleteError:
                    ret = ErrorID.DeleteFileError;
                    break;
                case DataError.LimitError:
                    ret = ErrorID.DataLimitError;
                    break;
                case DataError.InternalError:
                    ret = ErrorID.InternalError;
                    break;
                case DataError.FileTypeError:
                    ret = ErrorID.UnknownFileType;
                    break;

                default:
                    ret = ErrorID.InternalError;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Returns NoError on success, the library's own result on a failed read, InternalError
        /// when no result or no point list comes back, and FileTypeError when the type has no
        /// library.
        /// </summary>
        private DataError loadData(DataInfo data)
        {
            DataWrapper wrapper = null;
            DataError ret = DataError.NoError;

            string filePath;
            string fileName;

            data.getFile(out filePath, out fileName);
            IDataAccess access = getDataLib(data.getFileType());
            if (access != null)
            {
                access.SetLocation(filePath, fileName);
                access.SetLimit(LIMIT_SIZE);
                // The count passed on comes from the item's element type; see getElementCount.
                int elementCount = getElementCount(data.getElementType());       // データ項目数
                access.SetElementCount(elementCount);
                wrapper = access.Get();
                if (wrapper != null)
                {
                    // Only a point-type result is copied and cached; another wrapper type returns
                    // NoError with the item unchanged and not cached.
                    if (wrapper.type == WRP_TYPE.POINT)
                    {
                        if (wrapper.result == DataError.NoError)
                        {
                            if (wrapper.GetPointList() == null)
                            {
                                ret = DataError.InternalError;
                            }
                            else
                            {
                                if (data.getPoint() != null)
                                {
                                    // An existing list is cleared and refilled in place, so any
                                    // other holder of that same list sees the new points.
                                    // Otherwise a new list copying the wrapper's points is set.
                                    data.getPoint().Clear();
                                    data.getPoint().AddRange(wrapper.GetPointList());
                                }
                                else
                                {
                                    data.setPoint(new List<Point>(wrapper.GetPointList()));
                                }
                                // Caching happens only after a successful read; LoadData removes
                                // any old entry beforehand.
                                addDataInfo(data);
                            }
                        }
                        else
                        {
                            ret = wrapper.result;
                        }
                    }
                }
                else
                {
                    ret = DataError.InternalError;
                    loggingStrFmt("データ読み込み処理に失敗しました。：[{0}][{1}]"
                        , filePath, fileName);
                }
            }
            else
            {
                loggingStrFmt("未対応フォーマットが指定されました。{0}", data.getFileType().ToString());
                ret = DataError.FileTypeError;
            }

            return ret;
        }

        /// <summary>
        /// Maps the element type to the number of values per element: One gives 1, Three gives 3,
        /// and Two or any unknown type gives 2.
        /// </summary>
        private int getElementCount(ELEMENTTYPE type)
        {
            int ret = 2;
            switch (type)
            {
                case ELEMENTTYPE.One:
                    ret = 1;
                    break;
                case ELEMENTTYPE.Two:
                    ret = 2;
                    break;
                case ELEMENTTYPE.Three:
                    ret = 3;
                    break;
                default:
                    break;
            }
            return ret;
        }

        private DataError saveData(DataInfo data)
        {
            DataError ret = DataError.NoError;
            string filePath;
            string fileName;

            data.getFile(out filePath, out fileName);
            BaseData lib = getDataLib(data.getFileType());
            // Without a library for the type, nothing is written and NoError is returned, so
            // SaveData still caches the item.
            if (lib != null)
            {
                lib.SetLocation(filePath, fileName);
                // The item's current point list is handed to the library and written by Store; a
                // non-NoError result is logged with the location.
                lib.setData(data.getPoint());
                ret = lib.Store();
                if (ret != DataError.NoError)
                {
                    loggingStrFmt("データ書き込み処理に失敗しました。：[{0}][{1}]"
                    , filePath, fileName);
                }
            }
            return ret;
        }

        /// <summary>
        /// The library is given the file location, then Dispose erases that file.
        /// </summary>
        private DataError eraseData(DataInfo data)
        {
            DataError ret = DataError.NoError;
            string filePath;
            string fileName;

            data.getFile(out filePath, out fileName);
            BaseData access = getDataLib(data.getFileType());
            if (access != null)
            {
                access.SetLocation(filePath, fileName);
                if (!access.Dispose())
                {
                    ret = DataError.DeleteError;
                }
            }
            else
            {
                // A type without a library is reported as FormatError, which convErrorID turns
                // into DataFormatError.
                ret = DataError.FormatError;
            }

            return ret;
        }

        private DataError getData(DataInfo data)
        {
            DataError ret = DataError.NoError;
            // A cached match counts as success without rereading; the cached entry's points are
            // not copied into the given item.
            DataInfo cached = getDataInfo(data);
            if (cached == null)
            {
                ret = loadData(data);
            }
            return ret;
        }

        private DataError setData(DataInfo data)
        {
            // setDataInfo replaces the first matching entry in place; if none matches, the item is
            // appended. The result is always NoError.
            if (!setDataInfo(data))
            {
                addDataInfo(data);
            }
            return DataError.NoError;
        }

        private bool addDataInfo(DataInfo data)
        {
            // No duplicate check here; callers remove or replace a match first where one entry per
            // item is needed.
            dataList.Add(data);
            return true;
        }

        private DataInfo getDataInfo(DataInfo data)
        {
            DataInfo ret = null;
            int idx = findData(data);
            if (idx >= 0)
            {
                ret = dataList[idx];
            }
            return ret;
        }

        private bool setDataInfo(DataInfo data)
        {
            bool ret = false;
            int idx = findData(data);
            if (idx >= 0)
            {
                dataList[idx] = data;
                ret = true;
            }
            return ret;
        }

        private int findData(DataInfo data)
        {
            // Result is the index of the first entry whose compare accepts the item, or -1 when
            // none does or the item is null.
            int ret = -1;
            if (data != null)
            {
                int size = dataList.Count;
                for (int i = 0; i < size; i++)
                {
                    if (dataList[i].compare(data))
                    {
                        ret = i;
                        break;
                    }
                }
            }
            return ret;
        }

        private DataError removeData(DataInfo data)
        {
            // Only the first match is removed, and a missing item is not an error.
            int idx = findData(data);
            if (idx >= 0)
            {
                dataList.RemoveAt(idx);
            }
            return DataError.NoError;
        }

    }


}
