namespace Sakura.GW.Lib.Graph
{
    /// <summary>
    /// 棒アイテム（Begin が軸側、End が値側）
    /// </summary>
    public class BarItem
    {
        public string Title = string.Empty;  // ラベル
        public long TitleColor;              // ラベルの色
        public BarType BarSpec;              // 棒の方向
        public double Width;                 // 幅
        public long Color;                   // 色
        public Point Begin;                  // 始点
        public Point End;                    // 終点
        public bool Valid;                   // true:描画する
        public object Handle;                // 描画ハンドル
    }
}
