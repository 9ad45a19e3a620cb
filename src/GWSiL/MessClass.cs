/*
 * Maps error numbers to Japanese messages and shows the chosen one in an error message box titled
 * GWSiL. Callers pass only a number, plus detail text if they have any.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GWSiL
{
    /// <summary>
    /// Error messages by number. A number that two callers use for different fields names both.
    /// </summary>
    public class MessClass
    {
        /// <summary>
        /// The table is static and read-only, so all instances share it. Numbers are not contiguous
        /// (for example 1 to 4 have no entry). Entries such as 18, 33, 40, 41, 42 and 45 name two
        /// fields in one message.
        /// </summary>
        private static readonly Dictionary<int, string> messages = new Dictionary<int, string>
        {
            { 5, "棒グラフの幅が正しくありません。" },
            { 8, "グラフの高さが正しくありません。" },
            { 9, "グラフの上余白が正しくありません。" },
            { 10, "グラフの幅が正しくありません。" },
            { 11, "グラフの左余白が正しくありません。" },
            { 13, "データファイルが指定されていません。" },
            { 15, "X軸の最大値が正しくありません。" },
            { 16, "X軸の最小値が正しくありません。" },
            { 17, "ページの高さが正しくありません。" },
            { 18, "ページの幅、またはY軸の最大値が正しくありません。" },
            { 19, "Y軸の最小値が正しくありません。" },
            { 24, "タイトルのサイズが正しくありません。" },
            { 28, "X軸のきざみ値が正しくありません。" },
            { 29, "X軸の最大値が正しくありません。" },
            { 30, "X軸の最小値が正しくありません。" },
            { 31, "X軸のきざみ値が正しくありません。" },
            { 32, "X軸の目盛の長さが正しくありません。" },
            { 33, "X軸の補助目盛の分割数、またはX軸の目盛のフォントサイズが正しくありません。" },
            { 34, "X軸の補助目盛の分割数が正しくありません。" },
            { 35, "X軸の補助目盛の長さが正しくありません。" },
            { 36, "X軸の補助目盛の太さが正しくありません。" },
            { 37, "Y軸のきざみ値が正しくありません。" },
            { 38, "Y軸の目盛の長さが正しくありません。" },
            { 39, "Y軸の目盛の太さが正しくありません。" },
            { 40, "Y軸のきざみ値、またはY軸の目盛のフォントサイズが正しくありません。" },
            { 41, "Y軸の最大値、またはY軸の補助目盛の分割数が正しくありません。" },
            { 42, "Y軸の最小値、またはY軸の補助目盛の長さが正しくありません。" },
            { 43, "Y軸の補助目盛の太さが正しくありません。" },
            { 44, "X軸の線の太さが正しくありません。" },
            { 45, "Y軸の補助目盛の分割数、またはY軸の線の太さが正しくありません。" },
            { 46, "X軸の目盛の太さが正しくありません。" },
            { 47, "X軸タイトルのフォントサイズが正しくありません。" },
            { 48, "Y軸タイトルのフォントサイズが正しくありません。" },
            { 50, "点の大きさが正しくありません。" },
            { 51, "接続線の太さが正しくありません。" },
            { 53, "タイトルの位置(左)が正しくありません。" },
            { 54, "タイトルの位置(上)が正しくありません。" },
            { 55, "データファイルを読み込めません。" },
            { 56, "グラフを作成できません。" },
            { 57, "HTMLファイルを書き込めません。" },
            { 58, "設定ファイルを読み込めません。" },
        };

        /// <summary>
        /// Passes null as detail, so the box shows the bare message.
        /// </summary>
        public void ErrorMsgDisp(int messNo)
        {
            ErrorMsgDisp(messNo, null);
        }

        /// <summary>
        /// Shows the message of messNo, with detail (a file name, an error) on the lines below.
        /// </summary>
        public void ErrorMsgDisp(int messNo, string detail)
        {
            string mes;
            // A number with no entry still gives a box, showing the number itself; for example 3
            // gives "エラー (3)".
            if (!messages.TryGetValue(messNo, out mes)) mes = "エラー (" + messNo + ")";
            // A null or empty detail adds nothing; otherwise it goes on a new line below the
            // message.
            if (!string.IsNullOrEmpty(detail)) mes = mes + "\n" + detail;
            MessageBox.Show(mes, "GWSiL", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
