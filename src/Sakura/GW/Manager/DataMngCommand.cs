/*
 * Pairs a DataMng request kind with the series it applies to, and is carried as the payload of a
 * Process message.
 */
using System.Collections.Generic;

namespace Sakura.GW.Manager
{
    /// <summary>
    /// DataMngへの処理要求（Processメッセージの付随データ）
    /// </summary>
    public class DataMngCommand
    {
        /// <summary>
        /// 要求の種類。NoneはDataMngが処理しない（NotSupportCommandで応答する）。
        /// </summary>
        public enum CommID
        {
            None = 0,
            LoadData,
            SaveData,
            EraseData,
            GetData,
            SetData,
            DisposeData
        }

        /// <summary>要求の種類</summary>
        public CommID commandID { get; private set; }
        /// <summary>処理対象の系列</summary>
        public List<DataInfo> dataInfos { get; private set; }

        /// <summary>
        /// Both values are kept as given; the list is held by reference, not copied, and may be
        /// null if the caller passes null.
        /// </summary>
        public DataMngCommand(CommID commandID, List<DataInfo> dataInfos)
        {
            this.commandID = commandID;
            this.dataInfos = dataInfos;
        }
    }
}
