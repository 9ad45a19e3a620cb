namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// 読込モード
    /// </summary>
    public enum GraphWeaver_TargetSeries
    {
        /// <summary>
        /// 個別
        /// </summary>
        Indivisual,

        /// <summary>
        /// 全部
        /// </summary>
        ALL
    }
}
