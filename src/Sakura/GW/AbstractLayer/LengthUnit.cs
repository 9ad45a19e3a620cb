namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// 単位を表す
    /// </summary>
    public enum LengthUnit
    {
        /// <summary>
        /// ミリ表示
        /// </summary>
        mm,
        /// <summary>
        /// インチ表示
        /// </summary>
        inch
    }
}
