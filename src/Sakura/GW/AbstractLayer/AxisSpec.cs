namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// 軸指定
    /// </summary>
    public enum AxisSpec
    {
        /// <summary>
        /// その他グラフでX軸画を意味します
        /// </summary>
        AxisX,
        /// <summary>
        /// その他グラフでY軸画を意味します
        /// </summary>
        AxisY,
        /// <summary>
        /// その他グラフでZ軸画を意味します
        /// </summary>
        AxisZ,
        /// <summary>
        /// メーターグラフで円弧を意味します
        /// </summary>
        Circle
    }
}
