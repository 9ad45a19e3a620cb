/*
 * Holds a message queue and a thread together as two settable properties.
 */
using System.Threading;

namespace Sakura.GW.Manager
{
    public class childMngInfo
    {
        public MsgQueue msgQueue
        {
            get;
            set;
        }
        public Thread threadHandle
        {
            get;
            set;
        }
    }

}
