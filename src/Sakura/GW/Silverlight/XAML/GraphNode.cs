/*
 * Base for graph builders that draw into a shared GWXamlDoc under a graph ID. Subclasses implement
 * createGraph and setNextData, and AccumulateKeyTime keeps a running animation time for their key
 * frames.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Sakura.GW.Lib;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw;
using Sakura.GW.Silverlight;


namespace Sakura.GW.Silverlight.XAML
{
    #region ベストラススーパークラス
    public abstract class GraphNode
    {
        #region プロパティ
        protected const int GRAPHITEM_PRIORITY = -10;           // Labelや（標準）として予約
        protected const int GRAPHSUBITEM_PRIORITY = -9;         // 強調されたライン上のポイントなどのSubItem
        protected const long EMPHASISLINE_COLOR = 0xA0000000;   // 強調されたライン
        protected const double EMPHASISLINE_SIZE = 1.0;
        protected readonly GWXamlDoc _Xaml;             // ほかのデータと共有してるアウトレファレンスでいいかと
        protected readonly string _GraphID;             // zindexじゃなしに、グラフID＋TAGをつけたGRAPH(SpaceName)で一意に管理
        protected double _AccumulationKeyTime = 0;
        #endregion
        #region メソッド
        public abstract XmlNode createGraph(AttributeBase Attr);
        public abstract XmlNode setNextData(AttributeBase Attr);
        #endregion
        #region コンストラクタ
        public GraphNode(GWXamlDoc xamlDoc, string GraphID)
        {
            // A null document throws at construction, so _Xaml is set for the node's whole life.
            if(xamlDoc == null)
            {
                throw new Exception("XAMLCreaterForGWインスタンスが存在しません。");
            }
            _Xaml = xamlDoc;
            _GraphID = GraphID;
        }
        #endregion
        protected string AccumulateKeyTime(double sec)
        {
            // The running total is floored to 2 decimals at each step. For example, 0 + 0.333
            // gives 0.33, written 0:0:0.33, and a second 0.333 gives 0.66.
            _AccumulationKeyTime = Mathematics.Floor(_AccumulationKeyTime + sec, 2);
            return _Xaml.FmtTime(_AccumulationKeyTime);
        }
    }
    #endregion
}
