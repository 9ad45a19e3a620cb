/*
 * Blocking queue shared between threads: producers enqueue under a lock and pulse one waiter, and
 * consumers wait on the same lock until a message is present or the timeout expires.
 */
using System.Collections.Generic;
using System.Threading;

namespace Sakura.GW.Manager
{
    /// <summary>
    /// スレッド間で共有するメッセージキュー。取り出しは次のメッセージが届くまで待つ。
    /// </summary>
    public class MsgQueue
    {
        private readonly Queue<Message> queue = new Queue<Message>();

        /// <summary>
        /// メッセージを追加し、待っている取り出し側を起こす
        /// </summary>
        public void enqueue(Message msg)
        {
            lock (queue)
            {
                queue.Enqueue(msg);
                Monitor.Pulse(queue);
            }
        }

        /// <summary>
        /// 次のメッセージを取り出す（届くまで待つ）
        /// </summary>
        public Message dequeue()
        {
            return dequeue(Timeout.Infinite);
        }

        /// <summary>
        /// 次のメッセージを取り出す。timeout（ミリ秒）の間に届かなければnull。
        /// </summary>
        public Message dequeue(int timeout)
        {
            lock (queue)
            {
                // A loop rather than a single check, because a woken thread may find the queue
                // emptied by another consumer; each further wait uses the full timeout again.
                while (queue.Count == 0)
                {
                    if (!Monitor.Wait(queue, timeout))
                    {
                        return null;
                    }
                }
                return queue.Dequeue();
            }
        }
    }
}
