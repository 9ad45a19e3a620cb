namespace Sakura.GW.Lib.Graph
{
    /// <summary>
    /// 軸アイテム（Begin から End への軸線とそのタイトル）
    /// </summary>
    public class AxisItem
    {
        public string Title = string.Empty;  // タイトル
        public double TitleAngle;            // タイトルの角度[度]
        public double TitleSize;             // タイトルの文字サイズ
        public long TitleColor;              // タイトルの色
        public Point Begin;                  // 始点
        public Point End;                    // 終点（タイトルの位置）
        public int LineKind;                 // 線種（1:実線）
        public long Color;                   // 線の色
        public double Thickness;             // 線の太さ
        public ARROWSTYLE ArrowStyle;        // 矢印
        public object Handle;                // 描画ハンドル
    }
}
