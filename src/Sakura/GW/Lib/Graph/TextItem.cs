namespace Sakura.GW.Lib.Graph
{
    /// <summary>
    /// 文字アイテム
    /// </summary>
    public class TextItem
    {
        public string Title = string.Empty;  // 文字列
        public TEXTARRANGEMENT Arrangement;  // 配置位置
        public Point Point;                  // 位置
        public double Size;                  // 文字サイズ
        public long Color;                   // 色
        public object Handle;                // 描画ハンドル
    }
}
