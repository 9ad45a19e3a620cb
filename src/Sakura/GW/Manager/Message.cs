/*
 * Defines the unit exchanged between manager threads through MsgQueue: a command or a response
 * with a command id, source and destination manager IDs, an optional payload and, for responses, a
 * result flag and error id. Properties are set only in the constructors, so a message does not
 * change after it is queued. The short constructor builds commands with result true and NoError.
 */
using Sakura.GW.Lib;

namespace Sakura.GW.Manager
{
    /// <summary>
    /// マネージャ間でやり取りするメッセージ（コマンドまたはレスポンス）
    /// </summary>
    public class Message
    {
        /// <summary>
        /// メッセージ種別
        /// </summary>
        public enum MessageId
        {
            Command = 0,
            Response
        }

        /// <summary>
        /// コマンドID。Terminateを受けたマネージャはスレッドを終了する。
        /// </summary>
        public enum CommandId
        {
            Process = 0,
            Abort,
            Terminate
        }

        /// <summary>メッセージ種別</summary>
        public MessageId MsgId { get; private set; }
        /// <summary>コマンドID（レスポンスでは応答元のコマンド）</summary>
        public CommandId commId { get; private set; }
        /// <summary>送信元マネージャのID</summary>
        public int SrcId { get; private set; }
        /// <summary>送信先マネージャのID（0は指定なし）</summary>
        public int DstId { get; private set; }
        /// <summary>処理結果（レスポンスのみ）</summary>
        public bool Result { get; private set; }
        /// <summary>エラーID（レスポンスのみ）</summary>
        public ErrorID ErrorId { get; private set; }

        /// <summary>
        /// Kept private and untyped; receivers fetch it through getPayload and cast it to the type
        /// the command expects, such as DataMngCommand.
        /// </summary>
        private object payload;

        /// <summary>
        /// コマンドを作る
        /// </summary>
        public Message(MessageId msgId, CommandId commId, int srcId, int dstId, object payload)
            : this(msgId, commId, srcId, dstId, payload, true, ErrorID.NoError)
        {
        }

        /// <summary>
        /// 結果フラグとエラーIDを持つメッセージ（レスポンス）を作る
        /// </summary>
        public Message(MessageId msgId, CommandId commId, int srcId, int dstId, object payload,
            bool result, ErrorID errorId)
        {
            MsgId = msgId;
            this.commId = commId;
            SrcId = srcId;
            DstId = dstId;
            this.payload = payload;
            Result = result;
            ErrorId = errorId;
        }

        /// <summary>
        /// 付随データを返す
        /// </summary>
        public object getPayload()
        {
            return payload;
        }

        public static bool isCommand(MessageId id)
        {
            return id == MessageId.Command;
        }

        public static bool isResponse(MessageId id)
        {
            return id == MessageId.Response;
        }

        public override string ToString()
        {
            // Used in error logs: a Process command from manager 3 to manager 0 reads "Command
            // Process from [3] to [0]", and result and error are appended only for responses.
            string ret = string.Format("{0} {1} from [{2}] to [{3}]", MsgId, commId, SrcId, DstId);
            if (isResponse(MsgId))
            {
                ret += string.Format(" result={0} error={1}", Result, ErrorId);
            }
            if (payload != null)
            {
                // Only the payload's type name is shown, never its contents.
                ret += string.Format(" payload={0}", payload.GetType().Name);
            }
            return ret;
        }
    }
}
