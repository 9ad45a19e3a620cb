namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// Sets how multiple series of bars are combined.
    /// </summary>
    public enum BarStyle
    {
        /// <summary>
        /// オフ
        /// </summary>
        None,
        /// <summary>
        /// 通常(棒グラフが重なります)
        /// </summary>
        Normal,
        /// <summary>
        /// 累積棒グラフ
        /// </summary>
        Cumulative,
        /// <summary>
        /// 相対累積棒グラフ(容量の100%表示)
        /// </summary>
        CumulativeRatio
    }
}
