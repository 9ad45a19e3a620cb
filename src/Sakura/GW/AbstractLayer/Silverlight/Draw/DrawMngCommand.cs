using Sakura.GW.Manager;

namespace Sakura.GW.AbstractLayer.Silverlight.Draw
{
    /// <summary>
    /// DrawMngへの描画要求（Process/Abortコマンドのペイロード）
    /// </summary>
    public class DrawMngCommand
    {
        /// <summary>
        /// 描画コマンド種別
        /// </summary>
        public enum CommID
        {
            None = 0,
            DrawOut,        // ページを描画
            Redraw,         // ページをクリアして描画
            DrawPoint,      // 点列・棒を描画
            ClearOut,       // ページをクリア
            ClearPoint,     // 点列クリア（処理なし）
            RedrawPoint,    // 点列・棒を移動（アニメーションのキーフレーム追加）
        }

        /// <summary>
        /// 描画コマンド
        /// </summary>
        public CommID commandID;

        /// <summary>
        /// 描画するシート（レイアウト済み）
        /// </summary>
        public SheetInfo sheetInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="commandID">描画コマンド</param>
        /// <param name="sheetInfo">描画するシート</param>
        public DrawMngCommand(CommID commandID, SheetInfo sheetInfo)
        {
            this.commandID = commandID;
            this.sheetInfo = sheetInfo;
        }
    }
}
