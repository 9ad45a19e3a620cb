namespace Sakura.GW.AbstractLayer.Draw
{
    /// <summary>
    /// 描画属性の基底クラス
    /// </summary>
    public abstract class AttributeBase
    {
        /// <summary>
        /// 描画に必要な値がそろっているか
        /// </summary>
        /// <returns>true:描画できる</returns>
        public abstract bool Valid();
    }
}
