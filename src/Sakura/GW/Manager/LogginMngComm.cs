using System.Collections.Generic;

using Sakura.GW.Lib;

namespace Sakura.GW.Manager
{
    /// <summary>
    /// ロギング処理要求の際の、命令及びメッセージを管理する
    /// Messageには、本クラスのインスタンスが格納される
    /// </summary>
    public class LogginMngComm
    {
        public enum CommId
        {
            None = 0
          , StringLogging
          , NumberLogging
          , BinaryLogging
        }

        /// <summary>
        /// LoggingMngへの要求コマンドの内容
        /// </summary>
        public CommId CommandId;
        /// <summary>
        /// 文字列メッセージのキュー
        /// </summary>
        private Queue<string> StrLog;
        /// <summary>
        /// 実数値メッセージのキュー
        /// </summary>
        private Queue<double> DblLog;
        /// <summary>
        /// バイナリデータメッセージのキュー
        /// </summary>
        private Queue<byte> ByteLog;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogginMngComm()
        {
            // None makes dump return an empty string until something is added.
            CommandId = CommId.None;
            StrLog = new Queue<string>();
            DblLog = new Queue<double>();
            ByteLog = new Queue<byte>();
        }

        /// <summary>
        /// 指定の文字列をメッセージキューに追加し,
        /// コマンドIDを文字列メッセージにセットする．
        /// </summary>
        /// <param name="str">追加する文字列</param>
        public void addString(string str)
        {
            // Any add call sets a logging command ID; dump then outputs every queue, strings
            // first, then numbers, then bytes.
            CommandId = CommId.StringLogging;
            StrLog.Enqueue(str);
        }

        /// <summary>
        /// 指定の数値をメッセージキューに追加し,
        /// コマンドIDを実数値メッセージにセットする．
        /// </summary>
        /// <param name="val">追加する数値</param>
        public void addDouble(double val)
        {
            CommandId = CommId.NumberLogging;
            DblLog.Enqueue(val);
        }
        /// <summary>
        /// 指定のバイナリデータをメッセージキューに追加し,
        /// コマンドIDをバイナリメッセージにセットする．
        /// </summary>
        /// <param name="val">追加するバイナリデータ</param>
        public void addByte(byte val)
        {
            CommandId = CommId.BinaryLogging;
            ByteLog.Enqueue(val);
        }
        /// <summary>
        /// メッセージキューの内容をすべて吐き出して，
        /// 逐次文字列に連結して返す．
        /// バイナリデータ及び実数値は，ToString()メソッドで変換したもので記録する．
        /// 帰還値は，戻す前にキューを空にする．
        /// </summary>
        /// <returns>キューの内容の文字列表現</returns>
        public string dump()
        {
            // Entries are joined with no separator, for example adding 1.5 and 2 gives "1.52".
            string ret = "";

            switch (CommandId)
            {
                case CommId.None:
                    break;
                case CommId.StringLogging:
                case CommId.NumberLogging:
                case CommId.BinaryLogging:
                    while (StrLog.Count > 0)
                    {
                        ret += StrLog.Dequeue();
                    }
                    while (DblLog.Count > 0)
                    {
                        ret += DblLog.Dequeue().ToString();
                    }
                    while (ByteLog.Count > 0)
                    {
                        ret += ByteLog.Dequeue().ToString();
                    }
                    break;
                default:
                    break;
            }
            return ret;
        }

    }
}
