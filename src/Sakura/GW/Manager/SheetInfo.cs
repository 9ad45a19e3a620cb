/*
 * Keeps everything needed to draw one page: page size and scale, graph type, title, size, offset
 * and quadrant, the per-axis and per-series point and bar settings in a GraphParam, animation
 * values, and the per-series DataInfo list. Layout turns the settings and series points into a
 * Chart of axis, tick, vertex, line and bar items in page units and stores it in graphInfo. The
 * Get list methods then read it back, with axes and ticks always under series 0. Layout either
 * builds a fresh Chart or, with renew false, rewrites the previous one in place without adding
 * items.
 */
using System;
using System.Collections.Generic;

using Sakura.GW.Lib;
using Sakura.GW.Lib.Graph;

namespace Sakura.GW.Manager
{
    /// <summary>
    /// シート（ページ１枚）の情報：ページとグラフの設定、系列毎のデータ、
    /// それらからレイアウトしたグラフのアイテム（graphInfo, ページ単位）
    /// </summary>
    public class SheetInfo
    {
        #region 列挙子

        /// <summary>
        /// グラフ種類（スクリプトの値＋Unknown）
        /// </summary>
        public enum GraphType
        {
            /// <summary>
            /// Layout handles only LineChart and BarChart; any other value makes it clear graphInfo
            /// and return an error.
            /// </summary>
            LineChart,
            BarChart,
            PieChart,
            CircularAreaChart,
            MeterChart,
            ExtendedChart1,
            ExtendedChart2,
            ExtendedChart3,
            ExtendedChart4,
            ExtendedChart5,
            ExtendedChart6,
            ExtendedChart7,
            ExtendedChart8,
            ExtendedChart9,
            ExtendedChart10,
            Unknown
        }

        /// <summary>
        /// グラフを表示する象限
        /// </summary>
        public enum Quadrant
        {
            /// <summary>
            /// Used by getRange: a quadrant limit pins one end of each affected axis range to 0,
            /// while QuadrantAll leaves both ranges as set.
            /// </summary>
            QuadrantAll = 0,
            Quadrant1,
            Quadrant2,
            Quadrant3,
            Quadrant4,
            Quadrant12,
            Quadrant23,
            Quadrant34,
            Quadrant14
        }

        /// <summary>
        /// 軸
        /// </summary>
        public enum AxisSpec
        {
            /// <summary>
            /// The numeric values index param.axes, whose length equals the number of members, so
            /// None and Circle get slots too although Layout only lays out X and Y.
            /// </summary>
            None,
            AxisX,
            AxisY,
            AxisZ,
            Circle
        }

        /// <summary>
        /// 軸の矢印
        /// </summary>
        public enum AxisArrowStyle
        {
            Head,
            Heads,
            NoHeads
        }

        /// <summary>
        /// 点の形
        /// </summary>
        public enum PointStyle
        {
            None,
            Circle,
            Triangle,
            Square,
            Pentagon,
            Hexagon,
            Heptagon,
            Octagon,
            Star,
            Cross,
            SlantCross,
            Star6,
            Star8,
            Star10
        }

        /// <summary>
        /// 棒の積み上げ方
        /// </summary>
        public enum BarStyle
        {
            /// <summary>
            /// Normal bars start at 0; Cumulative stacks on the previous used series;
            /// CumulativeRatio stacks percentages of the total at each point index.
            /// </summary>
            Normal,
            Cumulative,
            CumulativeRatio
        }

        /// <summary>
        /// 棒の向き
        /// </summary>
        public enum BarType
        {
            Vertical,
            Horizontal
        }

        /// <summary>
        /// 目盛の種類（First:主目盛, Second:補助目盛）
        /// </summary>
        public enum AdditionSpec
        {
            /// <summary>
            /// Converted to ADDITION.First or Second in GetAdditionalList; First means major ticks
            /// in layoutTicks, Second minor ticks.
            /// </summary>
            First,
            Second
        }

        #endregion

        #region 設定値

        /// <summary>
        /// 最大系列数
        /// </summary>
        public const int SeriesMaxNo = 9;

        /// <summary>
        /// Per-axis settings filled by SetAxis, SetAxisDetail and SetAxisStyle; mTics is the number
        /// of minor intervals between two major ticks.
        /// </summary>
        internal class AxisParam
        {
            public bool enable;
            public double min, max, tics, thickness;
            public int mTics;
            public long color;
            public string title = "";
            public double titleSize;
            public long titleColor;
            public double ticLength, ticThickness, ticFontSize;
            public long ticColor, ticFontColor;
            public double mTicLength, mTicThickness;
            public long mTicColor;
            public AxisArrowStyle arrowStyle = AxisArrowStyle.Head;
            /// <summary>
            /// MemberwiseClone is enough because every field is a value type or an immutable
            /// string, so the copy shares nothing that can change.
            /// </summary>
            public AxisParam Copy() { return (AxisParam)MemberwiseClone(); }
        }

        internal class PointParam
        {
            public bool enable;
            public PointStyle style;
            public long color;
            public double size;
            public bool connect;
            public long lineColor;
            public double lineThickness;
            public PointParam Copy() { return (PointParam)MemberwiseClone(); }
        }

        internal class BarParam
        {
            public bool enable;
            public BarStyle style;
            public BarType type;
            public long color;
            public double width;
            public BarParam Copy() { return (BarParam)MemberwiseClone(); }
        }

        /// <summary>
        /// 軸・点・棒の設定（GetParam/SetParamで一括して受け渡す）
        /// </summary>
        public class GraphParam
        {
            /// <summary>
            /// One slot per AxisSpec value, indexed by the enum's integer value.
            /// </summary>
            internal AxisParam[] axes = new AxisParam[Enum.GetValues(typeof(AxisSpec)).Length];
            /// <summary>
            /// Per-series arrays fixed at SeriesMaxNo entries and indexed by the 0-based series
            /// number.
            /// </summary>
            internal PointParam[] points = new PointParam[SeriesMaxNo];
            internal BarParam[] bars = new BarParam[SeriesMaxNo];

            public GraphParam()
            {
                // Every slot is filled so lookups such as param.axes[(int)spec] never meet null.
                for (int i = 0; i < axes.Length; i++) axes[i] = new AxisParam();
                for (int i = 0; i < SeriesMaxNo; i++)
                {
                    points[i] = new PointParam();
                    bars[i] = new BarParam();
                }
            }

            /// <summary>
            /// 複製
            /// </summary>
            internal GraphParam Copy()
            {
                // Each entry is copied on its own, so the result shares no mutable object with the
                // source.
                GraphParam ret = new GraphParam();
                for (int i = 0; i < axes.Length; i++) ret.axes[i] = axes[i].Copy();
                for (int i = 0; i < SeriesMaxNo; i++)
                {
                    ret.points[i] = points[i].Copy();
                    ret.bars[i] = bars[i].Copy();
                }
                return ret;
            }
        }

        private GraphParam param = new GraphParam();
        /// <summary>
        /// Number of series Layout considers, counting from series 0; SetSeriesNo keeps it within 1
        /// to SeriesMaxNo.
        /// </summary>
        private int seriesNo = 1;

        private string graphTitle = "";
        private double titleSize;
        private long titleColor;
        /// <summary>
        /// Null means no title offset was given.
        /// </summary>
        private Point? titleOffset = null;

        private GraphType graphType = GraphType.LineChart;
        private double graphWidth, graphHeight;
        private double graphOffsetX, graphOffsetY;
        private Quadrant quadrant = Quadrant.QuadrantAll;

        #endregion

        #region プロパティ

        /// <summary>ページハンドル</summary>
        public object handlePage { get; private set; }
        /// <summary>シート名</summary>
        public string sheetName { get; private set; }
        /// <summary>系列毎のデータ</summary>
        public List<DataInfo> dataInfos { get; private set; }
        /// <summary>レイアウトしたグラフのアイテム（レイアウト前はnull）</summary>
        public IChartParamAccess graphInfo { get; private set; }

        public double Width { get; private set; }
        public double Height { get; private set; }
        public double Scale { get; private set; }
        public string UnitStr { get; private set; }

        /// <summary>
        /// The animation values are only stored and returned; nothing in this class uses them.
        /// </summary>
        public int RowsCount { get; private set; }
        public double Interval { get; private set; }
        public bool Smooth { get; private set; }
        public bool Repeat { get; private set; }
        public double BeginWait { get; private set; }
        public double CloseWait { get; private set; }
        public double IntervalWait { get; private set; }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="handlePage">ページハンドル</param>
        /// <param name="sheetName">シート名</param>
        public SheetInfo(object handlePage, string sheetName)
        {
            this.handlePage = handlePage;
            this.sheetName = sheetName;
            this.dataInfos = new List<DataInfo>();
            this.graphInfo = null;
            // Scale starts at 1.0 and the unit as an empty string until SetSize or SetGraphScale
            // is called.
            this.Scale = 1.0;
            this.UnitStr = "";
        }

        #region ページ・グラフの設定

        public void SetName(string name)
        {
            sheetName = name;
        }

        public void SetSize(double width, double height, double scale, string unitStr)
        {
            Width = width;
            Height = height;
            // Delegates so scale and unit are always set together.
            SetGraphScale(scale, unitStr);
        }

        public void SetGraphScale(double scale, string unitStr)
        {
            Scale = scale;
            UnitStr = unitStr;
        }

        public void SetGraphTitle(string title, double fontSize, long fontColor, Point? offset)
        {
            graphTitle = title;
            titleSize = fontSize;
            titleColor = fontColor;
            titleOffset = offset;
        }

        public void GetGraphTitle(out string title, out double fontSize, out long fontColor, out Point? offset)
        {
            title = graphTitle;
            fontSize = titleSize;
            fontColor = titleColor;
            offset = titleOffset;
        }

        public void SetGraphSize(double width, double height)
        {
            graphWidth = width;
            graphHeight = height;
        }

        public void GetGraphSize(out double width, out double height)
        {
            width = graphWidth;
            height = graphHeight;
        }

        public void SetGraphType(GraphType type)
        {
            graphType = type;
        }

        public GraphType GetGraphType()
        {
            return graphType;
        }

        /// <summary>
        /// グラフ領域の位置（左端, 下端）
        /// </summary>
        public void SetGraphOffset(double left, double bottom)
        {
            // These become the start of the X and Y page ranges in getRange, so each axis minimum
            // maps to these coordinates.
            graphOffsetX = left;
            graphOffsetY = bottom;
        }

        public void GetGraphOffset(out double left, out double bottom)
        {
            left = graphOffsetX;
            bottom = graphOffsetY;
        }

        public void SetAnimation(int rowsCount, double interval, bool smooth, bool repeat, double beginWait, double closeWait, double intervalWait)
        {
            RowsCount = rowsCount;
            Interval = interval;
            Smooth = smooth;
            Repeat = repeat;
            BeginWait = beginWait;
            CloseWait = closeWait;
            IntervalWait = intervalWait;
        }

        public void SetGraphImageLimit(Quadrant limit)
        {
            quadrant = limit;
        }

        public Quadrant GetGraphImageLimit()
        {
            return quadrant;
        }

        public void SetAxis(bool enable, AxisSpec axisSpec, double min, double max, double tics, int mTics, double thickness, long color)
        {
            // The enum value indexes the array directly, and every defined AxisSpec has a slot.
            AxisParam ap = param.axes[(int)axisSpec];
            ap.enable = enable;
            ap.min = min;
            ap.max = max;
            ap.tics = tics;
            ap.mTics = mTics;
            ap.thickness = thickness;
            ap.color = color;
        }

        public void SetAxisDetail(AxisSpec axisSpec, string title, double fontSize, long fontColor,
                double ticLength, double ticThickness, long ticColor, double ticFontSize, long ticFontColor,
                double mTicLength, double mTicThickness, long mTicColor)
        {
            AxisParam ap = param.axes[(int)axisSpec];
            ap.title = title;
            ap.titleSize = fontSize;
            ap.titleColor = fontColor;
            ap.ticLength = ticLength;
            ap.ticThickness = ticThickness;
            ap.ticColor = ticColor;
            ap.ticFontSize = ticFontSize;
            ap.ticFontColor = ticFontColor;
            ap.mTicLength = mTicLength;
            ap.mTicThickness = mTicThickness;
            ap.mTicColor = mTicColor;
        }

        public void SetAxisStyle(AxisSpec axisSpec, AxisArrowStyle style)
        {
            param.axes[(int)axisSpec].arrowStyle = style;
        }

        /// <summary>
        /// 系列数の設定（1～9）
        /// </summary>
        public bool SetSeriesNo(int no)
        {
            // Values outside 1 to 9 are refused and leave the count unchanged.
            if (no < 1 || SeriesMaxNo < no)
            {
                return false;
            }
            seriesNo = no;
            return true;
        }

        public int GetSeriesNo()
        {
            return seriesNo;
        }

        /// <summary>
        /// 全系列の点の設定
        /// </summary>
        public void SetPoint(bool enable, PointStyle style, long color, double size, bool connect, long lineColor, double thickness)
        {
            for (int i = 0; i < SeriesMaxNo; i++)
            {
                // Return values are ignored because every index from 0 to SeriesMaxNo - 1 is in
                // range.
                SetPoint(enable, i, style, color, size, connect, lineColor, thickness);
            }
        }

        /// <summary>
        /// 系列（0～8）の点の設定
        /// </summary>
        public bool SetPoint(bool enable, int series, PointStyle style, long color, double size, bool connect, long lineColor, double thickness)
        {
            // Series are 0-based here while SetSeriesNo counts from 1, so series 8 is the last
            // valid one.
            if (series < 0 || SeriesMaxNo <= series)
            {
                return false;
            }
            PointParam pp = param.points[series];
            pp.enable = enable;
            pp.style = style;
            pp.color = color;
            pp.size = size;
            pp.connect = connect;
            pp.lineColor = lineColor;
            pp.lineThickness = thickness;
            return true;
        }

        /// <summary>
        /// 全系列の棒の設定
        /// </summary>
        public void SetBar(bool enable, BarStyle style, BarType type, long color, double width)
        {
            for (int i = 0; i < SeriesMaxNo; i++)
            {
                SetBar(enable, i, style, type, color, width);
            }
        }

        /// <summary>
        /// 系列（0～8）の棒の設定
        /// </summary>
        public bool SetBar(bool enable, int series, BarStyle style, BarType type, long color, double width)
        {
            if (series < 0 || SeriesMaxNo <= series)
            {
                return false;
            }
            BarParam bp = param.bars[series];
            bp.enable = enable;
            bp.style = style;
            bp.type = type;
            bp.color = color;
            bp.width = width;
            return true;
        }

        /// <summary>
        /// 軸・点・棒の設定の複製を取得
        /// </summary>
        public GraphParam GetParam()
        {
            // Returns a copy so a caller can edit settings without touching this sheet until they
            // are passed back through SetParam.
            return param.Copy();
        }

        /// <summary>
        /// 軸・点・棒の設定を複製して設定
        /// </summary>
        public void SetParam(GraphParam graphParam)
        {
            if (graphParam != null)
            {
                // Copied again so the caller's object stays independent after the call; null is
                // ignored and keeps the current settings.
                param = graphParam.Copy();
            }
        }

        #endregion

        #region レイアウト結果の取得

        /// <summary>
        /// 自由文字列（APIからは設定されないので空）
        /// </summary>
        public List<TextItem> GetTextItemList()
        {
            // Layout never adds text items, so this yields an empty list after Layout, and null
            // before it or after an unsupported graph type.
            return getItems(0, OBJECTKIND.Text, (s, i) => graphInfo.getText(s, i));
        }

        public AxisItem GetAxis(AxisSpec axisSpec)
        {
            // Axes are stored under series 0; None and Circle map to AXIS.Nothing, for which no
            // axis is ever stored, so they give null.
            return (graphInfo != null) ? graphInfo.getAxis(0, toAXIS(axisSpec)) : null;
        }

        public List<AdditionalItem> GetAdditionalList(AxisSpec axisSpec, AdditionSpec addition)
        {
            if (graphInfo == null)
            {
                return null;
            }
            // Null before Layout; afterwards a list that is empty when the axis had no ticks of
            // that kind.
            return graphInfo.getAdditional(0, toAXIS(axisSpec), (addition == AdditionSpec.First) ? ADDITION.First : ADDITION.Second);
        }

        public List<VertexItem> GetVertexList(int series)
        {
            // The series number is the one Layout used, so a series Layout skipped gives an empty
            // list once laid out.
            return getItems(series, OBJECTKIND.Vertex, (s, i) => graphInfo.getVertex(s, i));
        }

        public List<LineItem> GetPointLineList(int series)
        {
            return getItems(series, OBJECTKIND.Line, (s, i) => graphInfo.getLine(s, i));
        }

        public List<BarItem> GetBarList(int series)
        {
            return getItems(series, OBJECTKIND.Bar, (s, i) => graphInfo.getBar(s, i));
        }

        /// <summary>
        /// Returns null before a successful Layout, so no layout can be told apart from no items;
        /// otherwise it fetches indexes 0 to count - 1 one by one through the given getter.
        /// </summary>
        private List<T> getItems<T>(int series, OBJECTKIND kind, Func<int, int, T> get)
        {
            if (graphInfo == null)
            {
                return null;
            }
            List<T> list = new List<T>();
            int n = graphInfo.count(series, kind);
            for (int i = 0; i < n; i++)
            {
                list.Add(get(series, i));
            }
            return list;
        }

        /// <summary>
        /// Anything other than the three axes maps to AXIS.Nothing.
        /// </summary>
        private static AXIS toAXIS(AxisSpec axisSpec)
        {
            switch (axisSpec)
            {
                case AxisSpec.AxisX: return AXIS.X;
                case AxisSpec.AxisY: return AXIS.Y;
                case AxisSpec.AxisZ: return AXIS.Z;
            }
            return AXIS.Nothing;
        }

        #endregion

        #region レイアウト

        /// <summary>
        /// 軸の値の範囲とページ上の位置
        /// </summary>
        private class Range
        {
            /// <summary>
            /// min may exceed max; values then run from start toward start + length in decreasing
            /// order.
            /// </summary>
            public double min, max;         // 値の範囲
            public double start, length;    // ページ上の始点と長さ

            /// <summary>値をページ上の位置へ（範囲の幅が0なら領域の端）</summary>
            public double ToPage(double v)
            {
                // Linear map: with min 0, max 10, start 20 and length 100, the value 5 maps to 20
                // + 0.5 × 100 = 70. A zero-width range puts every value at start instead of
                // dividing by zero.
                return (max == min) ? start : start + (v - min) / (max - min) * length;
            }

            /// <summary>値を範囲内に収める</summary>
            public double Hold(double v)
            {
                // Clamps whatever the order of min and max: with min 10 and max -5, the value 12
                // becomes 10 and -8 becomes -5.
                return Math.Min(Math.Max(v, Math.Min(min, max)), Math.Max(min, max));
            }
        }

        /// <summary>
        /// 設定と各系列の点からグラフをレイアウトし、graphInfoへ格納する（ページ単位）。
        /// </summary>
        /// <param name="renew">true:アイテムを作り直す（ページの描画）。
        /// false:前回のアイテムへ書き込む（点の再描画。前回の個数を超える分は追加しない）</param>
        /// <returns>折れ線・棒グラフ以外はNotSupportGraphType（UnknownはUnknownGraphType）</returns>
        public ErrorID Layout(bool renew)
        {
            // Unsupported types also drop any previous layout, so the Get methods return null
            // afterwards.
            if (graphType != GraphType.LineChart && graphType != GraphType.BarChart)
            {
                graphInfo = null;
                return (graphType == GraphType.Unknown) ? ErrorID.UnknownGraphType : ErrorID.NotSupportGraphType;
            }

            // With renew false the previous Chart is reused if there is one; otherwise a new Chart
            // is built just as with renew true.
            Chart chart = renew ? null : (graphInfo as Chart);
            // adding decides in every layout step whether to create and store items or to look up
            // and overwrite existing ones; overwriting keeps fields Layout never sets, such as
            // Handle.
            bool adding = (chart == null);
            if (adding)
            {
                chart = new Chart();
            }

            // Both ranges are computed first because each axis is placed where the other axis's
            // range crosses 0.
            Range xr = getRange(AxisSpec.AxisX);
            Range yr = getRange(AxisSpec.AxisY);
            layoutAxis(chart, adding, AxisSpec.AxisX, xr, yr);
            layoutAxis(chart, adding, AxisSpec.AxisY, yr, xr);
            if (graphType == GraphType.LineChart)
            {
                layoutPoints(chart, adding, xr, yr);
            }
            else
            {
                layoutBars(chart, adding, xr, yr);
            }

            // Assigned only after every item is written, and assigned again even when the same
            // Chart was reused.
            graphInfo = chart;
            return ErrorID.NoError;
        }

        /// <summary>
        /// 軸の範囲（象限が外す側の境界は0）
        /// </summary>
        private Range getRange(AxisSpec axisSpec)
        {
            AxisParam ap = param.axes[(int)axisSpec];
            Range r = new Range();
            r.min = ap.min;
            r.max = ap.max;
            bool fromZero, toZero;
            if (axisSpec == AxisSpec.AxisX)
            {
                r.start = graphOffsetX;
                r.length = graphWidth;
                // Quadrants keeping only positive x (1, 4, and 1 with 4) start the X range at 0;
                // those keeping only negative x (2, 3, and 2 with 3) end it at 0. Quadrant1 with
                // an X range of -5 to 10 gives 0 to 10.
                fromZero = (quadrant == Quadrant.Quadrant1 || quadrant == Quadrant.Quadrant4 || quadrant == Quadrant.Quadrant14);
                toZero = (quadrant == Quadrant.Quadrant2 || quadrant == Quadrant.Quadrant3 || quadrant == Quadrant.Quadrant23);
            }
            else
            {
                r.start = graphOffsetY;
                r.length = graphHeight;
                // The same for y: quadrants 1, 2 and 1 with 2 keep positive y, quadrants 3, 4 and
                // 3 with 4 keep negative y.
                fromZero = (quadrant == Quadrant.Quadrant1 || quadrant == Quadrant.Quadrant2 || quadrant == Quadrant.Quadrant12);
                toZero = (quadrant == Quadrant.Quadrant3 || quadrant == Quadrant.Quadrant4 || quadrant == Quadrant.Quadrant34);
            }
            if (fromZero)
            {
                r.min = 0;
            }
            if (toZero)
            {
                r.max = 0;
            }
            return r;
        }

        /// <summary>
        /// 軸に沿った位置と軸に交わる位置からページ上の点を作る
        /// </summary>
        private static Point axisPoint(AxisSpec axisSpec, double along, double across)
        {
            // For the X axis along is the page x and across the page y; for the Y axis they swap.
            return (axisSpec == AxisSpec.AxisX) ? new Point(along, across) : new Point(across, along);
        }

        /// <summary>
        /// 軸（X軸はy=0、Y軸はx=0に沿う。0は範囲内に収める）と目盛
        /// </summary>
        private void layoutAxis(Chart chart, bool adding, AxisSpec axisSpec, Range along, Range across)
        {
            AxisParam ap = param.axes[(int)axisSpec];
            AXIS axis = toAXIS(axisSpec);
            // A disabled axis gets neither an axis item nor ticks.
            if (!ap.enable)
            {
                return;
            }
            // In reuse mode a missing axis item means it was not laid out before, and nothing is
            // added for it.
            AxisItem item = adding ? new AxisItem() : chart.getAxis(0, axis);
            if (item == null)
            {
                return;
            }
            // The axis crosses at value 0 of the other axis, clamped into that range: with a y
            // range of 5 to 15 the X axis lies at the page position of y = 5.
            double cross = across.ToPage(across.Hold(0));
            item.Title = ap.title;
            item.TitleAngle = 0;
            item.TitleSize = ap.titleSize;
            item.TitleColor = ap.titleColor;
            item.Begin = axisPoint(axisSpec, along.ToPage(along.min), cross);
            item.End = axisPoint(axisSpec, along.ToPage(along.max), cross);
            item.LineKind = 1;
            item.Color = ap.color;
            item.Thickness = ap.thickness;
            // Any arrow style other than Heads or NoHeads becomes a single Head.
            item.ArrowStyle = (ap.arrowStyle == AxisArrowStyle.Heads) ? ARROWSTYLE.Heads
                            : (ap.arrowStyle == AxisArrowStyle.NoHeads) ? ARROWSTYLE.NoHeads : ARROWSTYLE.Head;
            if (adding)
            {
                chart.setAxis(0, axis, item);
            }
            // Major ticks are laid out before minor ones, and both use the cross position computed
            // above.
            layoutTicks(chart, adding, axisSpec, ADDITION.First, along, cross);
            layoutTicks(chart, adding, axisSpec, ADDITION.Second, along, cross);
        }

        /// <summary>
        /// 目盛：主目盛はticsの倍数毎（値のラベル付き）、補助目盛は主目盛の間をmTics等分。
        /// 軸から外側（X軸の下、Y軸の左）へ伸び、Beginが外側の端。
        /// </summary>
        private void layoutTicks(Chart chart, bool adding, AxisSpec axisSpec, ADDITION kind, Range along, double cross)
        {
            AxisParam ap = param.axes[(int)axisSpec];
            AXIS axis = toAXIS(axisSpec);
            bool major = (kind == ADDITION.First);
            // Major ticks fall on every multiple of tics; minor ticks split each interval into
            // mTics parts, so fewer than 2 parts gives no minor ticks.
            int parts = major ? 1 : ap.mTics;
            // The sign of tics is ignored, and a step of 0 gives no ticks at all.
            double step = Math.Abs(ap.tics);
            if (step == 0 || parts < 1 || (!major && parts < 2))
            {
                return;
            }
            // In reuse mode the existing ticks of this axis and kind are overwritten in their
            // stored order.
            List<AdditionalItem> old = adding ? null : chart.getAdditional(0, axis, kind);
            double sub = step / parts;
            double lo = Math.Min(along.min, along.max);
            double hi = Math.Max(along.min, along.max);
            // The 1e-9 slack keeps a boundary value that rounding left just off a multiple, such
            // as 2.9999999999, from losing its tick. With tics 2, mTics 4 and a range of 0 to 5,
            // sub is 0.5 and k runs from 0 to 10.
            long first = (long)Math.Ceiling(lo / sub - 1e-9);
            long last = (long)Math.Floor(hi / sub + 1e-9);
            int n = 0;
            for (long k = first; k <= last; k++)
            {
                // Skips positions holding a major tick: with 4 parts, k = 0, 4 and 8 are skipped,
                // leaving minor ticks at 0.5, 1, 1.5, 2.5 and so on. C#'s % also gives 0 for
                // negative multiples such as -4 % 4.
                if (!major && k % parts == 0)
                {
                    continue;   // 主目盛の位置
                }
                AdditionalItem item = adding ? new AdditionalItem() : (n < old.Count ? old[n] : null);
                n++;
                if (item == null)
                {
                    // When reuse runs out of old items the remaining ticks are not added.
                    break;
                }
                double value = k * sub;
                double pos = along.ToPage(value);
                // Begin is moved off the axis by the tick length toward smaller
                // across-coordinates; End lies on the axis.
                item.Begin = axisPoint(axisSpec, pos, cross - (major ? ap.ticLength : ap.mTicLength));
                item.End = axisPoint(axisSpec, pos, cross);
                // Rounding to 10 decimals removes floating-point noise from the label: 3 × 0.1
                // shows as 0.3 rather than 0.30000000000000004.
                item.Title = major ? Math.Round(value, 10).ToString() : "";
                // Minor ticks carry no label, so their text size and color are 0.
                item.SubSize1 = major ? ap.ticFontSize : 0;
                item.SubColor1 = major ? ap.ticFontColor : 0;
                item.LineKind = 1;
                item.Thickness = major ? ap.ticThickness : ap.mTicThickness;
                item.Color = major ? ap.ticColor : ap.mTicColor;
                if (adding)
                {
                    chart.setAdditional(0, axis, kind, item);
                }
            }
        }

        /// <summary>
        /// 使用中の系列の点（使用していなければnull）
        /// </summary>
        private List<Point> seriesPoints(int series)
        {
            // A series counts only when it is below seriesNo, has a DataInfo and is marked in use;
            // an in-use series without points yields an empty list, not null.
            if (series < seriesNo && series < dataInfos.Count && dataInfos[series].getUsing())
            {
                return dataInfos[series].getPoint() ?? new List<Point>();
            }
            return null;
        }

        private static POINTSHAPE toPOINTSHAPE(PointStyle style)
        {
            switch (style)
            {
                case PointStyle.Circle: return POINTSHAPE.Circle;
                case PointStyle.Triangle: return POINTSHAPE.Triangle;
                case PointStyle.Square: return POINTSHAPE.Quadrangle;
                case PointStyle.Pentagon: return POINTSHAPE.Pentangle;
                case PointStyle.Hexagon: return POINTSHAPE.Hexagon;
                case PointStyle.Heptagon: return POINTSHAPE.Heptagon;
                case PointStyle.Octagon: return POINTSHAPE.Octagon;
                case PointStyle.Star: return POINTSHAPE.Stelliform;
                case PointStyle.Cross: return POINTSHAPE.Cross;
                case PointStyle.SlantCross: return POINTSHAPE.CrossSlant;
                case PointStyle.Star6: return POINTSHAPE.Star6;
                case PointStyle.Star8: return POINTSHAPE.Star8;
                case PointStyle.Star10: return POINTSHAPE.Star10;
            }
            // None and any other unmapped style become POINTSHAPE.Nothing.
            return POINTSHAPE.Nothing;
        }

        /// <summary>
        /// 折れ線グラフ：点毎の頂点と、点を結ぶ場合の線
        /// </summary>
        private void layoutPoints(Chart chart, bool adding, Range xr, Range yr)
        {
            for (int s = 0; s < seriesNo; s++)
            {
                List<Point> points = seriesPoints(s);
                if (points == null)
                {
                    continue;
                }
                PointParam pp = param.points[s];
                for (int i = 0; i < points.Count; i++)
                {
                    // In reuse mode the loop stops at the first point with no previous vertex, so
                    // points beyond the old count are not written.
                    VertexItem vtx = adding ? new VertexItem() : chart.getVertex(s, i);
                    if (vtx == null)
                    {
                        break;
                    }
                    vtx.Title = "";
                    vtx.TitleColor = pp.color;
                    vtx.Shape = toPOINTSHAPE(pp.style);
                    vtx.Color = pp.color;
                    // Data x and y are mapped through the axis ranges; z is not used.
                    vtx.Point = new Point(xr.ToPage(points[i].x), yr.ToPage(points[i].y));
                    vtx.Size = pp.size;
                    // A vertex is stored even when it is not drawn, so vertex indexes still match
                    // the data points.
                    vtx.Valid = pp.enable && pp.style != PointStyle.None;
                    if (adding)
                    {
                        chart.setVertex(s, vtx);
                    }
                }
                // When creating, a line item exists only if connect is set; when reusing, the line
                // stored before is updated whatever the current connect value is.
                LineItem line = adding ? (pp.connect ? new LineItem() : null) : chart.getLine(s, 0);
                if (line != null)
                {
                    line.LineKind = 1;
                    line.Color = pp.lineColor;
                    line.Thickness = pp.lineThickness;
                    if (adding)
                    {
                        chart.setLine(s, line);
                    }
                }
            }
        }

        /// <summary>
        /// 棒グラフ：点毎に軸（または積み上げの基準）から点までの棒。棒は点を中心に幅を持つ。
        /// Cumulativeは前の系列の同じ番号の棒に積み上げ、CumulativeRatioは同じ番号の合計に対する百分率で積み上げる。
        /// </summary>
        private void layoutBars(Chart chart, bool adding, Range xr, Range yr)
        {
            // CumulativeRatioの系列の点毎の合計
            List<double> ratioTotal = new List<double>();
            // First pass: per point index, total the values of every used CumulativeRatio series,
            // taking y for vertical and x for horizontal bars. Values 1 and 3 at the same index
            // give a total of 4.
            for (int s = 0; s < seriesNo; s++)
            {
                List<Point> points = seriesPoints(s);
                if (points != null && param.bars[s].style == BarStyle.CumulativeRatio)
                {
                    for (int i = 0; i < points.Count; i++)
                    {
                        if (ratioTotal.Count <= i)
                        {
                            ratioTotal.Add(0);
                        }
                        ratioTotal[i] += (param.bars[s].type == BarType.Vertical) ? points[i].y : points[i].x;
                    }
                }
            }

            // prevTop is replaced after each used series, so a Cumulative series stacks on the
            // most recent used series whatever its style; skipped series leave it unchanged.
            List<double> prevTop = new List<double>();      // 前の系列の棒の先端
            List<double> ratioTop = new List<double>();     // 積み上げた百分率
            for (int s = 0; s < seriesNo; s++)
            {
                List<Point> points = seriesPoints(s);
                if (points == null)
                {
                    continue;
                }
                BarParam bp = param.bars[s];
                bool vertical = (bp.type == BarType.Vertical);
                Range valueRange = vertical ? yr : xr;
                Range posRange = vertical ? xr : yr;
                List<double> top = new List<double>();
                for (int i = 0; i < points.Count; i++)
                {
                    double value = vertical ? points[i].y : points[i].x;
                    double from = 0;
                    if (bp.style == BarStyle.CumulativeRatio)
                    {
                        // Continuing the example, the series with 1 becomes 25 starting at 0 and
                        // the series with 3 becomes 75 starting at 25. A zero total makes the bar
                        // 0.
                        value = (ratioTotal[i] != 0) ? value * 100 / ratioTotal[i] : 0;
                        if (ratioTop.Count <= i)
                        {
                            ratioTop.Add(0);
                        }
                        from = ratioTop[i];
                        ratioTop[i] += value;
                    }
                    else if (bp.style == BarStyle.Cumulative && i < prevTop.Count)
                    {
                        // A Cumulative series starts where the previous series' bar at the same
                        // index ended; past the end of that series it starts at 0.
                        from = prevTop[i];
                    }
                    // Recorded before the reuse check so stacking for later series stays right
                    // even when this bar is not written.
                    top.Add(from + value);

                    BarItem bar = adding ? new BarItem() : chart.getBar(s, i);
                    if (bar == null)
                    {
                        continue;   // 前回の個数を超える分（積み上げの計算は続ける）
                    }
                    // Half the width is subtracted, so the position coordinate is the bar's
                    // leading edge rather than its centre: a point at page x 50 with width 10
                    // gives 45.
                    double edge = posRange.ToPage(vertical ? points[i].x : points[i].y) - bp.width / 2;
                    // Only the starting value is clamped into the range; with a y range of 5 to 15
                    // a bar starting at 0 begins at the page position for 5.
                    double begin = valueRange.ToPage(valueRange.Hold(from));
                    double end = valueRange.ToPage(from + value);
                    bar.Title = "";
                    bar.TitleColor = bp.color;
                    // Converts this class's BarType into the graph library's enum of the same
                    // name, which is why the full name is needed.
                    bar.BarSpec = vertical ? Sakura.GW.Lib.Graph.BarType.Vertical : Sakura.GW.Lib.Graph.BarType.Horizontal;
                    bar.Width = bp.width;
                    bar.Color = bp.color;
                    bar.Begin = vertical ? new Point(edge, begin) : new Point(begin, edge);
                    bar.End = vertical ? new Point(edge, end) : new Point(end, edge);
                    // Unlike vertices, visibility ignores the style; only enable counts.
                    bar.Valid = bp.enable;
                    if (adding)
                    {
                        chart.setBar(s, bar);
                    }
                }
                prevTop = top;
            }
        }

        #endregion
    }
}
