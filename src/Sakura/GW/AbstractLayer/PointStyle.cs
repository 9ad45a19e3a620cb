namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// Marker shapes. The rendering code uses its own PointAttribute.FormTypes, where Pentagon
    /// through Octagon are named Angle5 through Angle8.
    /// </summary>
    public enum PointStyle
    {        /// <summary>
        /// オフ
        /// </summary>
        None,
        /// <summary>
        /// 円形
        /// </summary>
        Circle,
        /// <summary>
        /// 三角形
        /// </summary>
        Triangle,
        /// <summary>
        /// 四角形
        /// </summary>
        Square,
        /// <summary>
        /// 五角形
        /// </summary>
        Pentagon,
        /// <summary>
        /// 六角形
        /// </summary>
        Hexagon,
        /// <summary>
        /// 七角形
        /// </summary>
        Heptagon,
        /// <summary>
        /// 八角形
        /// </summary>
        Octagon,
        /// <summary>
        /// 星形
        /// </summary>
        Star,
        /// <summary>
        /// 十字
        /// </summary>
        Cross,
        /// <summary>
        /// ×
        /// </summary>
        SlantCross,
        /// <summary>
        /// 6角星形
        /// </summary>
        Star6,
        /// <summary>
        /// 8角星形
        /// </summary>
        Star8,
        /// <summary>
        /// 10角星形
        /// </summary>
        Star10
    }
}
