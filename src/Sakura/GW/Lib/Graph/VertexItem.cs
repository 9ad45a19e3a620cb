namespace Sakura.GW.Lib.Graph
{
    /// <summary>
    /// 点アイテム
    /// </summary>
    public class VertexItem
    {
        public string Title = string.Empty;  // ラベル
        public long TitleColor;              // ラベルの色
        public POINTSHAPE Shape;             // 形状
        public long Color;                   // 色
        public Point Point;                  // 中心
        public double Size;                  // 大きさ（直径）
        public bool Valid;                   // true:描画する
        public object Handle;                // 描画ハンドル
    }
}
