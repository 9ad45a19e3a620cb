namespace Sakura.GW.Lib.Graph
{
    /// <summary>
    /// 点を結ぶ線のアイテム
    /// </summary>
    public class LineItem
    {
        public int LineKind;                 // 線種（1:実線）
        public long Color;                   // 色
        public double Thickness;             // 太さ
    }
}
