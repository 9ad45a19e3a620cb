using Sakura.GW.Manager;

namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// 抽象レイヤのマネージャ（DrawMngなど）の基底クラス。
    /// 受信キューを自身で生成して持つ。
    /// </summary>
    public class CommonLayer : BaseMng
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">マネージャ名</param>
        public CommonLayer(string name)
            : base(name, new MsgQueue())
        {
        }
    }
}
