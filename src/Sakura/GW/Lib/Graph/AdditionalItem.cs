namespace Sakura.GW.Lib.Graph
{
    /// <summary>
    /// 補助軸アイテム（目盛線、Begin にラベル）
    /// </summary>
    public class AdditionalItem
    {
        public string Title = string.Empty;  // ラベル
        public double SubSize1;              // ラベルの文字サイズ
        public long SubColor1;               // ラベルの色
        public Point Begin;                  // 始点（ラベルの位置）
        public Point End;                    // 終点
        public int LineKind;                 // 線種（1:実線）
        public long Color;                   // 線の色
        public double Thickness;             // 線の太さ
        public object Handle;                // 描画ハンドル
    }
}
