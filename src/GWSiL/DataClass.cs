/*
 * Holds every graph setting the form edits, as public fields that XmlSerializer in DataProcClass
 * writes to a file. Page and graph sizes, title, axes, per-series data in DataSet and animation
 * timings start from the defaults given here until the form or a copy overwrites them.
 */
using Sakura.GW.AbstractLayer;

namespace GWSiL
{
    public class DataClass
    {
        public InputDataFile DataSet = new InputDataFile();
        /// <summary>
        /// Only HtmlFileName has an initializer; Fname starts as null.
        /// </summary>
        public string Fname, HtmlFileName = "NewFile.html";
        public string selectedFileName = "新規作成";

        /// <summary>
        /// One-based: it stores the data-type combo index plus one.
        /// </summary>
        public int dataType = 1;

        public double pageWidth = 400; //ページ幅設定 (allwaysパラメータ）
        public double pageHeight = 600; //ページ高さ設定 (allwaysパラメータ）
        public RGB pageColor = new RGB(ColorIndex.Transparence);
        public GraphWeaver_AxisPack AxisX = new GraphWeaver_AxisPack();
        public GraphWeaver_AxisPack AxisY = new GraphWeaver_AxisPack();

        public double graphWidthOffset = 20; //グラフ幅方向オフセット
        public double graphHeightOffset = 30; //グラフ縦方向オフセット
        public string graphTitle = "Graph Title";   //グラフタイトル
        public RGB graphTitleColor = new RGB(ColorIndex.Black);
        public double graphTitleSize = 15;                                                                    //大きいほどフォントも大きくなる
        public double graphTitleLeft = 0.5; //タイトル位置(左上基準).
        public double graphTitleTop = 0.5;  //                        (左上基準).
        public double graphWidth = 350;  //グラフ幅
        public double graphHeight = 550; //グラフ高さ
        /// <summary>
        /// Zero-based combo indexes; barType+1 is cast to BarType when the bar packs are filled.
        /// </summary>
        public int graphType, graphQuad, barType;

        public bool Dynamic_Graph; //アニメーション表示
        public bool DynamicGraph_smooth; //アニメーションを滑らかに表示するか？(内部点数を増やす)
        public double DynamicGraph_interval = 0.5;    //隣接点間の移動に要する時間（秒）
        public double DynamicGraph_wait = 1;      //点間の移動が完了した後の停止時間（秒）
        public double DynamicGraph_BeginWait;    //表示開始直後のwait（秒）
        public double DynamicGraph_CloseWait;    //表示終了直前のwait（秒）
    }
}
