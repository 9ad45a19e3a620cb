namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// 軸矢印スタイル
    /// </summary>
    public enum AxisArrowStyle
    {
        /// <summary>
        /// 外向き+方向のみ
        /// </summary>
        Head,
        /// <summary>
        /// 外向き-,+方向両方
        /// </summary>
        Heads,
        /// <summary>
        /// なし(各々の原点は位置揃えではありません)
        /// </summary>
        NoHeads
    }
}
