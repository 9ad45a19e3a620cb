/*
 * Adds a constructor that sets the logging queue at construction, so loggingStr works from the
 * first message instead of only after the owner assigns the queue.
 */
namespace Sakura.GW.Manager
{
    /// <summary>
    /// ロギング先を持てる、一般のマネージャの基底クラス
    /// </summary>
    public class CommonMng : BaseMng
    {
        public CommonMng(string name, MsgQueue receiveQueue)
            : base(name, receiveQueue)
        {
        }

        /// <summary>
        /// ロギングマネージャの受信キューを指定して作る
        /// </summary>
        public CommonMng(string name, MsgQueue receiveQueue, MsgQueue logQueue)
            : base(name, receiveQueue)
        {
            loggingQueue = logQueue;
        }
    }
}
