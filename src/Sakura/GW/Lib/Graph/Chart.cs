using System.Collections.Generic;


using Sakura.GW.Lib;

namespace Sakura.GW.Lib.Graph {
    #region インタフェース宣言

    /// <summary>
    /// チャートパラメータアクセスインタフェース
    /// </summary>
    public interface IChartParamAccess {
        /// <summary>
        /// 軸のセット
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="item">アイテム</param>
        /// <returns>処理結果真偽</returns>
        bool setAxis(int series, AxisItem item);

        /// <summary>
        /// 補助軸のセット
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="item">アイテム</param>
        /// <returns>処理結果真偽</returns>
        bool setAdditional(int series, AdditionalItem item);

        /// <summary>
        /// 点のセット
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="item">アイテム</param>
        /// <returns>処理結果真偽</returns>
        bool setVertex(int series, VertexItem item);

        /// <summary>
        /// 線のセット
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="item">アイテム</param>
        /// <returns>処理結果真偽</returns>
        bool setLine(int series, LineItem item);

        /// <summary>
        /// 文字のセット
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="item">アイテム</param>
        /// <returns>処理結果真偽</returns>
        bool setText(int series, TextItem item);

        /// <summary>
        /// 棒のセット
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="item">アイテム</param>
        /// <returns>処理結果真偽</returns>
        bool setBar(int series, BarItem item);

        /// <summary>
        /// 軸の取得
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="type">軸</param>
        /// <returns>アイテム</returns>
        AxisItem getAxis(int series, AXIS type);

        /// <summary>
        /// 補助軸の取得
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="index">インデックス添え字</param>
        /// <returns>アイテム</returns>
        AdditionalItem getAdditional(int series, int index);

        /// <summary>
        /// 補助軸の取得
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="type">軸</param>
        /// <param name="index">追加</param>
        /// <returns>アイテム</returns>
        List<AdditionalItem> getAdditional(int series, AXIS type, ADDITION index);

        /// <summary>
        /// 点の取得
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="index">インデックス添え字</param>
        /// <returns>アイテム</returns>
        VertexItem getVertex(int series, int index);

        /// <summary>
        /// 線の取得
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="index">インデックス添え字</param>
        /// <returns>アイテム</returns>
        LineItem getLine(int series, int index);

        /// <summary>
        /// 文字の取得
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="index">インデックス添え字</param>
        /// <returns>アイテム</returns>
        TextItem getText(int series, int index);

        /// <summary>
        /// 棒の取得
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="index">インデックス添え字</param>
        /// <returns>アイテム</returns>
        BarItem getBar(int series, int index);

        /// <summary>
        /// 取得可能なオブジェクト種類数の計算
        /// </summary>
        /// <param name="series">系列</param>
        /// <param name="objKind">検索・計算対象のオブジェクト種類</param>
        /// <returns>オブジェクト種類の数</returns>
        int count(int series, OBJECTKIND objKind);
    }

    #endregion

    #region クラス宣言

    #region 列挙子

    /// <summary>
    /// 客観種類列挙
    /// </summary>
    public enum OBJECTKIND {
        /// <summary>
        /// Only Nothing and Axis have explicit values; Additional to Bar follow as 2 to 6, so
        /// reordering these lines changes the stored numbers.
        /// </summary>
        Nothing = 0, //未知
        Axis = 1,    //軸
        Additional,  //補助軸
        Vertex,      //点
        Line,        //線
        Text,        //文字
        Bar,         //棒
    }

    /// <summary>
    /// 文字タイプ
    /// </summary>
    public enum TEXTTYPE {
        /// <summary>
        /// Lowercase nothing at 0 means a default TEXTTYPE is "no text type", so check for it
        /// before treating a text as a start point or a free string.
        /// </summary>
        nothing = 0, //文字指定無し
        StartingPoint, //始点
        FreeString, //自由文字列
    }

    /// <summary>
    /// アイテムタイプ
    /// </summary>
    public enum ItemType {
        /// <summary>
        /// ItemType has no bar or axis member, so it covers only text, line and point items and
        /// cannot stand in for OBJECTKIND.
        /// </summary>
        nothing = 0,    //未知
        text,           //文字
        line,           //線
        point,          //点
    }

    /// <summary>
    /// 配置位置指定
    /// </summary>
    public enum TEXTARRANGEMENT {
        /// <summary>
        /// The nine positions run row by row from the upper left, so UpperLeft is 1 and LowerRight
        /// is 9; nothing at 0 means no position was given.
        /// </summary>
        nothing = 0, //配置位置指定無し
        UpperLeft,   //左上
        UpperCenter, //上中央
        UpperRight,  //右上
        MiddleLeft,  //左中央
        MiddleCenter,//中央
        MiddleRight, //右中央
        LowerLeft,   //左下
        LowerCenter, //下中央
        LowerRight,  //右下
    }

    /// <summary>
    /// 点の描画形状
    /// </summary>
    public enum POINTSHAPE {
        /// <summary>
        /// Circle to Octagon are numbered so the polygons follow their corner count: Triangle is 2
        /// for 3 corners, and Octagon is 7 for 8 corners.
        /// </summary>
        Nothing =0,  //指定無し
        Circle,     //円
        Triangle,   //三角
        Quadrangle, //四角
        Pentangle,  //五角:
        Hexagon,    //六角:
        Heptagon,   //七角:
        Octagon,    //八角:
        /// <summary>
        /// Stelliform, Cross and the Star shapes follow the polygons, so a new polygon added before
        /// them would shift their numbers.
        /// </summary>
        Stelliform, //星形（中半径=1）
        Cross,      //十字:
        CrossSlant, //ｘ字:
        Star6,       //六芒星
        Star8,       //八芒星
        Star10,      //十芒星
    }

    /// <summary>
    /// 画像種類指定
    /// </summary>
    public enum ImageLimit {
        /// <summary>
        /// ImageLimit uses the same 0 to 8 layout as Quadrant: 0 for all, 1 to 4 for single items,
        /// 5 to 8 for pairs, with 8 pairing first and fourth.
        /// </summary>
        All = 0,
        First = 1, 
        Second = 2,
        Third = 3, 
        Fourth = 4,
        FirstSecond = 5,
        SecondThird = 6, 
        ThirdFourth = 7,
        FirstFourth = 8,
    }

    /// <summary>
    /// 軸位置指定
    /// </summary>
    public enum AXIS {
        /// <summary>
        /// AXIS.Nothing is 0, so an unset axis passed to getAxis or getAdditional does not silently
        /// mean X.
        /// </summary>
        Nothing = 0, //指定無し
        X = 1,
        Y = 2,
        Z = 3,
    }

    /// <summary>
    /// 補軸種類
    /// </summary>
    public enum ADDITION {
        /// <summary>
        /// ADDITION.Nothing at 0 marks no auxiliary axis; First and Second are the only real
        /// auxiliary slots.
        /// </summary>
        Nothing = 0, //指定無し
        First = 1,
        Second = 2,
    }

    /// <summary>
    /// 棒の形式
    /// </summary>
    public enum BarStyle {
        /// <summary>
        /// Parallel is 0, so bars default to side by side unless a piled style is chosen.
        /// </summary>
        Parallel = 0,
        Piling = 1,
        PilingRatio = 2,
    }

    /// <summary>
    /// 棒の方向種類
    /// </summary>
    public enum BarType {
        Vertical = 0,
        Horizontal = 1,
    }

    /// <summary>
    /// 矢印の向き
    /// </summary>
    public enum ARROWSTYLE {
        /// <summary>
        /// Head is 0, so a default ARROWSTYLE draws an arrowhead at the end point; NoHeads must be
        /// chosen to get a plain line.
        /// </summary>
        Head = 0,     //矢印が終点
        Heads = 1,    //矢印が始終点
        NoHeads = 2,  //矢印なし
    }
    #endregion

    #endregion
}
