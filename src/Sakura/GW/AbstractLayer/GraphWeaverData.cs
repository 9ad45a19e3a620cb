/*
 * Collects the settings a graph script makes and later pushes them into the graph manager's
 * document and sheet objects. GraphWeaverData holds a command ID, a file set, a list of one to
 * nine data sets (one per series), and a page set that wraps its own staging SheetInfo. Setter
 * methods only record values in these stores, and most page setters convert script enums into
 * SheetInfo enums on the way. Nothing reaches a caller's SheetInfo until CopyTo(object, object)
 * runs. That call sets the series count, copies each data set by its index, then copies page size,
 * animation and graph settings. Setters can therefore be called in any order, but they must all
 * come before that CopyTo for their values to be carried over.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// グラフウィーバ スクリプトのデータ設定クラス
    /// </summary>
    public class GraphWeaverData
    {
        #region 各アイテムのデータストア

        /// <summary>
        /// ファイルアイテムデータストア
        /// </summary>          
        protected internal class GraphWeaver_FileSet
        {
            /// <summary>
            /// All three fields start as empty strings, not null, and SetDocumentFile overwrites
            /// them together with no checks.
            /// </summary>
            public string strFileFullPath = "";     // ファイルフルパス
            public string strDocumentName = "";     // ドキュメント名
            public string templateFileFullPath = "";// テンプレートパス
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public GraphWeaver_FileSet()
            {
            }

            /// <summary>
            /// ドキュメント情報へ出力
            /// </summary>
            /// <param name="info"></param>
            protected internal void CopyTo(AbstractLayer.Document.DocumentInfo info)
            {
            }
        }

        /// <summary>
        /// データアイテムデータストア
        /// Bug#8115対応
        /// </summary>   
        protected internal class GraphWeaver_DataSet
        {
            /// <summary>
            /// Upper limit for SetDataSeriesNo. A count from 1 to 9 is accepted, so series indexes
            /// run from 0 to 8, which matches the 0～8 range noted on the page-level per-series
            /// setters.
            /// </summary>
            public const int SeriesMaxNo = 9;

            /// <summary>
            /// 系列数分のデータポイントのデータリストを管理するプロパティ
            /// </summary>
            public List<Sakura.GW.Lib.Point> pointList { get; set; }

            /// <summary>
            /// Holds the enum's default value until SetDataFile or SetDataRowData sets it. When the
            /// set is copied into a SheetInfo, convDataType turns it into the manager's DATATYPE.
            /// </summary>
            public GraphWeaver_DataInputSpec DataType;      // データタイプ
            public string strFileFullPath = "";             // データファイルフルパス
            public GraphWeaver_DataType FileType;           // ファイルタイプ
            /// <summary>
            /// With ALL, CopyTo(int, SheetInfo) marks this series as used whatever TargetSeriesNo
            /// holds. With any other value, the series is marked used only when TargetSeriesNo
            /// equals the index it is being copied to.
            /// </summary>
            public GraphWeaver_TargetSeries targetSeries = GraphWeaver_TargetSeries.ALL;           // ターゲット系列指定
            public int TargetSeriesNo;                      // ターゲット系列No
            public string Title = "";

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public GraphWeaver_DataSet()
            {
                // A series that never receives row data is copied with this empty list rather than
                // with null.
                pointList = new List<Sakura.GW.Lib.Point>();
            }


            /// <summary>
            /// データタイプをグラフウイーバのデータタイプに変換
            /// </summary>
            /// <param name="inputType"></param>
            /// <returns></returns>
            private Sakura.GW.Manager.DATATYPE convDataType(GraphWeaver_DataInputSpec inputType)
            {
                // File is both the start value and the result for any input other than File and
                // RowData, because the switch has no default branch.
                Sakura.GW.Manager.DATATYPE rValue = Sakura.GW.Manager.DATATYPE.File;
                switch (inputType)
                {
                    case GraphWeaver_DataInputSpec.File:
                        rValue = Sakura.GW.Manager.DATATYPE.File;
                        break;
                    case GraphWeaver_DataInputSpec.RowData:
                        rValue = Sakura.GW.Manager.DATATYPE.Row;
                        break;
                }

                return rValue;
            }

            /// <summary>
            /// ファイルタイプをグラフウィーバのファイルタイプに変換
            /// </summary>
            /// <param name="fileType"></param>
            /// <returns></returns>
            private Sakura.GW.Manager.FILETYPE convFileType(GraphWeaver_DataType fileType)
            {
                // Only CsvFile maps to CSV. Every other file type falls to the default branch and
                // becomes Other.
                Sakura.GW.Manager.FILETYPE rValue = Sakura.GW.Manager.FILETYPE.Other;
                switch (fileType)
                {
                    case GraphWeaver_DataType.CsvFile:
                        rValue = Sakura.GW.Manager.FILETYPE.CSV;
                        break;
                    default:
                        rValue = Sakura.GW.Manager.FILETYPE.Other;
                        break;
                }

                return rValue;
            }

            /// <summary>
            /// GraphWeaver_DataSetへ出力
            /// </summary>
            /// <param name="dst"></param>
            protected internal void CopyTo(GraphWeaver_DataSet dst)
            {
                // Copies the data kind, file type and path. The targetSeries, TargetSeriesNo and
                // Title fields on dst keep whatever values they already held.
                dst.DataType = DataType;
                dst.FileType = FileType;
                dst.strFileFullPath = strFileFullPath;
                // A new list is built and filled here, so dst and this set no longer share a list
                // object. Adding or removing points on either one afterwards leaves the other
                // unchanged.
                dst.pointList = new List<Sakura.GW.Lib.Point>();
                dst.pointList.AddRange(this.pointList);
            }

            /// <summary>
            /// SheetInfoへ出力
            /// </summary>
            /// <param name="seriesNo">出力するSeriesNo</param>
            /// <param name="info"></param>
            protected internal void CopyTo(int seriesNo, Sakura.GW.Manager.SheetInfo info)
            {
                // If info is null, nothing is written and the method returns.
                if (info != null)
                {
                    //系列分のデータがなければ、作成する。
                    if (seriesNo >= info.dataInfos.Count)
                    {
                        // Grows info.dataInfos until index seriesNo exists. For example, with 1
                        // entry and seriesNo 3, addCount is (3 - 1) + 1 = 3, giving 4 entries, so
                        // dataInfos[3] is valid. Any gap entries are filled with fresh DataInfo
                        // objects.
                        int addCount = (seriesNo - info.dataInfos.Count) + 1;
                        for (int i = 0; i < addCount; i++)
                        {
                            info.dataInfos.Add(new Sakura.GW.Manager.DataInfo());
                        }
                    }

                    // With ALL, every copied series is switched on. Otherwise only one series is
                    // switched on: with TargetSeriesNo 2, series 2 gets true and series 0, 1 and 3
                    // get false as each is copied.
                    if (targetSeries == GraphWeaver_TargetSeries.ALL)
                    {
                        info.dataInfos[seriesNo].setUsing(true);
                    }
                    else
                    {
                        info.dataInfos[seriesNo].setUsing(TargetSeriesNo == seriesNo);
                    }
                    // The path and file type are passed even for row data. convFileType and
                    // convDataType translate the script enums into the manager's FILETYPE and
                    // DATATYPE.
                    info.dataInfos[seriesNo].setFile(strFileFullPath, convFileType(FileType));
                    // The point list object itself is handed over; no copy is made here, so the
                    // receiver and this set share the list.
                    info.dataInfos[seriesNo].setPoint(this.pointList);
                    info.dataInfos[seriesNo].setDataType(convDataType(DataType));
                }
                return;
            }
        }

        /// <summary>
        /// ページ情報データストア
        /// </summary>
        protected internal class GraphWeaver_PageSet
        {
            /// <summary>
            /// Staging SheetInfo for the page. Every Set method in this class writes into it, and
            /// CopyPageInfo and CopyGraphInfo later read the values back out into the caller's
            /// SheetInfo.
            /// </summary>
            private Sakura.GW.Manager.SheetInfo localSheetInfo;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public GraphWeaver_PageSet()
            {
                // If constructing the SheetInfo throws, the exception is written to trace output
                // and not rethrown, and localSheetInfo stays null.
                try
                {
                    // Created with a null first argument and an empty name. SetPageInfo supplies
                    // the page name later through SetName.
                    localSheetInfo = new Sakura.GW.Manager.SheetInfo(null, "");
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex);
                }
            }

            /// <summary>
            /// Returns the name most recently given to SetPageInfo, read back from the staging
            /// SheetInfo.
            /// </summary>
            public string PageName { get { return this.localSheetInfo.sheetName; } }

            /// <summary>
            /// ドキュメント情報出力(何もしない、いらないはず)
            /// </summary>
            /// <param name="info"></param>
            protected void CopyTo(AbstractLayer.Document.DocumentInfo info)
            {
            }

            /// <summary>
            /// ページ情報（ページ名・ページサイズ・スケール）設定
            /// </summary>
            /// <param name="pageName"></param>
            /// <param name="width"></param>
            /// <param name="height"></param>
            /// <param name="scaling"></param>
            /// <param name="unit"></param>
            public void SetPageInfo(string pageName, double width, double height, double scaling, LengthUnit unit)
            {
                // The same scaling and unit are given to both SetSize and SetGraphScale. The unit
                // enum is passed as its member name via ToString, so renaming a LengthUnit member
                // changes the string that SheetInfo receives.
                localSheetInfo.SetName(pageName);
                localSheetInfo.SetSize(width, height, scaling, unit.ToString());
                localSheetInfo.SetGraphScale(scaling, unit.ToString());
            }

            /// <summary>
            /// グラフタイトル設定
            /// </summary>
            /// <param name="graphTitle"></param>
            /// <param name="fontSize"></param>
            /// <param name="fontColor"></param>
            /// <param name="widthOffset"></param>
            /// <param name="heightOffset"></param>
            public void SetGraphTitle(string graphTitle, double fontSize, long fontColor, double widthOffset, double heightOffset)
            {
                // The two offsets are packed into one Point before being stored with the title.
                Sakura.GW.Lib.Point offset = new Sakura.GW.Lib.Point(widthOffset, heightOffset);

                localSheetInfo.SetGraphTitle(graphTitle, fontSize, fontColor, offset);
            }

            /// <summary>
            /// グラフサイズ指定
            /// </summary>
            /// <param name="type"></param>
            /// <param name="width"></param>
            /// <param name="height"></param>
            /// <param name="widthOffset"></param>
            /// <param name="heightOffset"></param>
            public void SetGraphSize(GraphType type, double width, double height, double widthOffset, double heightOffset)
            {
                // Size, type and offset are set together. The type passes through convGraphType,
                // so a GraphType that is not listed there is stored as Unknown.
                localSheetInfo.SetGraphSize(width, height);
                localSheetInfo.SetGraphType(convGraphType(type));
                localSheetInfo.SetGraphOffset(widthOffset, heightOffset);
            }

            /// <summary>
            /// アニメーション情報設定
            /// </summary>
            /// <param name="rowsCount"></param>
            /// <param name="interval"></param>
            /// <param name="smooth"></param>
            /// <param name="repeat"></param>
            /// <param name="beginWait"></param>
            /// <param name="closeWait"></param>
            /// <param name="intervalWait"></param>
            public void SetAnimationInfo(int rowsCount, double interval, bool smooth, bool repeat, double beginWait, double closeWait, double intervalWait)
            {
                // The seven values are stored as given. CopyPageInfo later reads them back through
                // the RowsCount to IntervalWait properties.
                localSheetInfo.SetAnimation(rowsCount, interval, smooth, repeat, beginWait, closeWait, intervalWait);
            }

            /// <summary>
            /// スクリプトのグラフタイプからSheetInfoまでのグラフタイプ定義に変換
            /// </summary>
            /// <param name="type"></param>
            /// <returns></returns>
            private Sakura.GW.Manager.SheetInfo.GraphType convGraphType(GraphType type)
            {
                // Each listed script type maps to the SheetInfo type of the same name. The
                // LineChart start value is always overwritten, because the default branch sets
                // Unknown for anything not listed.
                Sakura.GW.Manager.SheetInfo.GraphType rValue = Sakura.GW.Manager.SheetInfo.GraphType.LineChart;
                switch (type)
                {
                    case GraphType.LineChart:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.LineChart;
                        break;
                    case GraphType.BarChart:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.BarChart;
                        break;
                    case GraphType.PieChart:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.PieChart;
                        break;
                    case GraphType.MeterChart:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.MeterChart;
                        break;
                    case GraphType.CircularAreaChart:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.CircularAreaChart;
                        break;
                    case GraphType.ExtendedChart1:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart1;
                        break;
                    case GraphType.ExtendedChart2:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart2;
                        break;
                    case GraphType.ExtendedChart3:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart3;
                        break;
                    case GraphType.ExtendedChart4:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart4;
                        break;
                    case GraphType.ExtendedChart5:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart5;
                        break;
                    case GraphType.ExtendedChart6:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart6;
                        break;
                    case GraphType.ExtendedChart7:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart7;
                        break;
                    case GraphType.ExtendedChart8:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart8;
                        break;
                    case GraphType.ExtendedChart9:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart9;
                        break;
                    case GraphType.ExtendedChart10:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.ExtendedChart10;
                        break;
                    default:
                        rValue = Sakura.GW.Manager.SheetInfo.GraphType.Unknown;
                        break;

                }
                return rValue;
            }


            /// <summary>
            /// グラフタイトル設定
            /// </summary>
            /// <param name="graphTitle"></param>
            /// <param name="fontSize"></param>
            /// <param name="fontColor"></param>
            /// <param name="widthOffset"></param>
            /// <param name="heightOffset"></param>
            public void SetGraphTitle(string graphTitle, double fontSize, RGB fontColor, double widthOffset, double heightOffset)
            {
                // Same as the overload that takes a long colour, except that the RGB is converted
                // with ToLong first.
                Sakura.GW.Lib.Point offset = new Sakura.GW.Lib.Point(widthOffset, heightOffset);

                localSheetInfo.SetGraphTitle(graphTitle, fontSize, fontColor.ToLong(), offset);
            }

            /// <summary>
            /// グラフのイメージを表示する領域を指定
            /// </summary>
            /// <param name="quadrant"></param>
            public void SetGraphImageLimit(Quadrant quadrant)
            {
                // The quadrant is translated by convQuadrant before being stored, so unlisted
                // values end up as QuadrantAll.
                localSheetInfo.SetGraphImageLimit(convQuadrant(quadrant));
            }

            /// <summary>
            /// スクリプトの象限指定からSheetInfoの象限指定に変換
            /// </summary>
            /// <param name="quadrant"></param>
            /// <returns></returns>
            private Sakura.GW.Manager.SheetInfo.Quadrant convQuadrant(Quadrant quadrant)
            {
                // Each listed quadrant maps to the SheetInfo value of the same name. There is no
                // default branch, so any other value returns the QuadrantAll start value.
                Sakura.GW.Manager.SheetInfo.Quadrant rValue = Sakura.GW.Manager.SheetInfo.Quadrant.QuadrantAll;
                switch (quadrant)
                {
                    case Quadrant.QuadrantAll:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.QuadrantAll;
                        break;
                    case Quadrant.Quadrant1:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.Quadrant1;
                        break;
                    case Quadrant.Quadrant2:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.Quadrant2;
                        break;
                    case Quadrant.Quadrant3:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.Quadrant3;
                        break;
                    case Quadrant.Quadrant4:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.Quadrant4;
                        break;
                    case Quadrant.Quadrant12:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.Quadrant12;
                        break;
                    case Quadrant.Quadrant23:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.Quadrant23;
                        break;
                    case Quadrant.Quadrant34:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.Quadrant34;
                        break;
                    case Quadrant.Quadrant14:
                        rValue = Sakura.GW.Manager.SheetInfo.Quadrant.Quadrant14;
                        break;
                }
                return rValue;
            }

            /// <summary>
            /// スクリプトの軸仕様からSheetInfoの軸仕様に変換
            /// </summary>
            /// <param name="axisSpec"></param>
            /// <returns></returns>
            private Sakura.GW.Manager.SheetInfo.AxisSpec convAxisSpec(AxisSpec axisSpec)
            {
                // There is no default branch, so an AxisSpec other than AxisX, AxisY, AxisZ or
                // Circle comes back as None.
                Sakura.GW.Manager.SheetInfo.AxisSpec rValue = Sakura.GW.Manager.SheetInfo.AxisSpec.None;
                switch (axisSpec)
                {
                    case AxisSpec.AxisX:
                        rValue = Sakura.GW.Manager.SheetInfo.AxisSpec.AxisX;
                        break;
                    case AxisSpec.AxisY:
                        rValue = Sakura.GW.Manager.SheetInfo.AxisSpec.AxisY;
                        break;
                    case AxisSpec.AxisZ:
                        rValue = Sakura.GW.Manager.SheetInfo.AxisSpec.AxisZ;
                        break;
                    case AxisSpec.Circle:
                        rValue = Sakura.GW.Manager.SheetInfo.AxisSpec.Circle;
                        break;
                }
                return rValue;
            }

            /// <summary>
            /// 軸設定
            /// </summary>
            /// <param name="axisSpec"></param>
            /// <param name="bEnable"></param>
            /// <param name="min"></param>
            /// <param name="max"></param>
            /// <param name="tics"></param>
            /// <param name="mTics"></param>
            /// <param name="tickness"></param>
            /// <param name="axisColorRGB"></param>
            public void SetGraphAxis(AxisSpec axisSpec, bool bEnable, double min, double max, double tics, int mTics, double tickness, long axisColorRGB)
            {
                // The argument order differs from this method's: SheetInfo.SetAxis takes the
                // enable flag first and the converted axis second.
                localSheetInfo.SetAxis(bEnable, convAxisSpec(axisSpec), min, max, tics, mTics, tickness, axisColorRGB);
            }


            /// <summary>
            /// 軸詳細情報設定
            /// </summary>
            /// <param name="axisSpec"></param>
            /// <param name="title"></param>
            /// <param name="fontSize"></param>
            /// <param name="fontColor"></param>
            /// <param name="ticLength"></param>
            /// <param name="ticThickness"></param>
            /// <param name="ticColor"></param>
            /// <param name="ticFontSize"></param>
            /// <param name="ticFontColor"></param>
            /// <param name="mTicLength"></param>
            /// <param name="mTicThickness"></param>
            /// <param name="mTicColor"></param>
            public void SetGraphAxisDetail(AxisSpec axisSpec, string title, double fontSize, long fontColor,
                    double ticLength, double ticThickness, long ticColor, double ticFontSize, long ticFontColor,
                    double mTicLength, double mTicThickness, long mTicColor)
            {
                // Forwards every detail value unchanged except the axis, which goes through
                // convAxisSpec. Colours arrive here already converted to long values.
                localSheetInfo.SetAxisDetail(convAxisSpec(axisSpec), title, fontSize, fontColor, ticLength, ticThickness, ticColor, ticFontSize, ticFontColor, mTicLength, mTicThickness, mTicColor);
            }

            /// <summary>
            /// 軸の矢印付加の有無とスタイルを変換
            /// </summary>
            /// <param name="style"></param>
            /// <returns></returns>
            private Sakura.GW.Manager.SheetInfo.AxisArrowStyle convAxisStyle(AxisArrowStyle style)
            {
                // Any arrow style not listed returns Head, the start value.
                Sakura.GW.Manager.SheetInfo.AxisArrowStyle rValue = Sakura.GW.Manager.SheetInfo.AxisArrowStyle.Head;
                switch (style)
                {
                    case AxisArrowStyle.Head:
                        rValue = Sakura.GW.Manager.SheetInfo.AxisArrowStyle.Head;
                        break;
                    case AxisArrowStyle.Heads:
                        rValue = Sakura.GW.Manager.SheetInfo.AxisArrowStyle.Heads;
                        break;
                    case AxisArrowStyle.NoHeads:
                        rValue = Sakura.GW.Manager.SheetInfo.AxisArrowStyle.NoHeads;
                        break;
                }

                return rValue;

            }
            /// <summary>
            /// 軸矢印属性設定
            /// </summary>
            /// <param name="axisSpec"></param>
            /// <param name="arrowStyle"></param>
            public void SetGraphAxisStyle(AxisSpec axisSpec, AxisArrowStyle arrowStyle)
            {
                // Both the axis and its arrow style are converted before being stored.
                localSheetInfo.SetAxisStyle(convAxisSpec(axisSpec), convAxisStyle(arrowStyle));
            }

            /// <summary>
            /// スクリプトのポイントスタイルからSheetInfoまでのポイントスタイルに変換
            /// </summary>
            /// <param name="style"></param>
            /// <returns></returns>
            private Sakura.GW.Manager.SheetInfo.PointStyle convPointStyle(PointStyle style)
            {
                // Any style not listed returns None, the start value.
                Sakura.GW.Manager.SheetInfo.PointStyle rValue = Sakura.GW.Manager.SheetInfo.PointStyle.None;
                switch (style)
                {
                    case PointStyle.Circle:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Circle;
                        break;
                    case PointStyle.Cross:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Cross;
                        break;
                    case PointStyle.Heptagon:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Heptagon;
                        break;
                    case PointStyle.Hexagon:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Hexagon;
                        break;
                    case PointStyle.Octagon:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Octagon;
                        break;
                    case PointStyle.Pentagon:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Pentagon;
                        break;
                    case PointStyle.Square:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Square;
                        break;
                    case PointStyle.Star:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Star;
                        break;
                    case PointStyle.Triangle:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Triangle;
                        break;
                    case PointStyle.SlantCross:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Star;
                        break;
                    case PointStyle.Star6:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Star6;
                        break;
                    case PointStyle.Star8:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Star8;
                        break;
                    case PointStyle.Star10:
                        rValue = Sakura.GW.Manager.SheetInfo.PointStyle.Star10;
                        break;
                }
                return rValue;
            }


            /// <summary>
            /// グラフの系列数を設定する。
            /// </summary>
            /// <param name="seriesNo"></param>
            public bool SetGraphSeriesNo(int seriesNo)
            {
                // Returns whatever SheetInfo.SetSeriesNo reports. SetDataSeriesNo calls this after
                // rebuilding its data sets and does not check the result.
                return localSheetInfo.SetSeriesNo(seriesNo);
            }

            /// <summary>
            /// グラフのポイント設定
            /// </summary>
            /// <param name="style"></param>
            /// <param name="colorRGB"></param>
            /// <param name="size"></param>
            /// <param name="bConnect"></param>
            /// <param name="lineRGB"></param>
            /// <param name="thickness"></param>
            public void SetGraphPoint(PointStyle style, long colorRGB, double size, bool bConnect, long lineRGB, double thickness)
            {
                // Uses the SetPoint overload that takes no series index and always passes true for
                // enabled. Per-series settings go through the overloads below.
                localSheetInfo.SetPoint(true, convPointStyle(style), colorRGB, size, bConnect, lineRGB, thickness);
            }
            /// <summary>
            /// グラフの特定系列番号のポイント設定
            /// </summary>
            /// <param name="seriesNo"></param>
            /// <param name="style"></param>
            /// <param name="colorRGB"></param>
            /// <param name="size"></param>
            /// <param name="bConnect"></param>
            /// <param name="lineRGB"></param>
            /// <param name="thickness"></param>
            public void SetGraphPoint(int seriesNo, PointStyle style, long colorRGB, double size, bool bConnect, long lineRGB, double thickness)
            {
                // Enabled point settings for one series. The index is passed on here without a
                // range check.
                localSheetInfo.SetPoint(true, seriesNo, convPointStyle(style), colorRGB, size, bConnect, lineRGB, thickness);
            }

            /// <summary>
            /// グラフの特定系列番号（0～8）のポイント設定
            /// </summary>
            /// <param name="seriesNo">0～8</param>
            /// <param name="pointPack"></param>
            public void SetGraphPoint(int seriesNo, GraphWeaver_PointPack pointPack)
            {
                // Unpacks the pack: both colours go through ToLong and the style goes through
                // convPointStyle.
                localSheetInfo.SetPoint(true, seriesNo, convPointStyle(pointPack.style), pointPack.pointColor.ToLong(), pointPack.size, pointPack.bConnect, pointPack.lineColor.ToLong(), pointPack.lineTickness);
            }

            /// <summary>
            /// グラフの特定系列番号（0～8）のポイント無効
            /// </summary>
            /// <param name="seriesNo">0～8</param>
            public void SetDisableGraphPoint(int seriesNo)
            {
                // Turns points off for one series by passing false, with None style and zeros for
                // colour, size and thickness alongside it.
                localSheetInfo.SetPoint(false, seriesNo, Sakura.GW.Manager.SheetInfo.PointStyle.None, 0, 0, false, 0, 0);
            }
            /// <summary>
            /// Normal is the start value and the result for any bar style not listed.
            /// </summary>
            private Sakura.GW.Manager.SheetInfo.BarStyle convBarStyle(BarStyle style)
            {
                Sakura.GW.Manager.SheetInfo.BarStyle rValue = Sakura.GW.Manager.SheetInfo.BarStyle.Normal;
                switch (style)
                {
                    case BarStyle.Normal:
                        rValue = Sakura.GW.Manager.SheetInfo.BarStyle.Normal;
                        break;
                    case BarStyle.Cumulative:
                        rValue = Sakura.GW.Manager.SheetInfo.BarStyle.Cumulative;
                        break;
                    case BarStyle.CumulativeRatio:
                        rValue = Sakura.GW.Manager.SheetInfo.BarStyle.CumulativeRatio;
                        break;
                }

                return rValue;
            }


            /// <summary>
            /// Vertical is the start value and the result for any bar type not listed.
            /// </summary>
            private Sakura.GW.Manager.SheetInfo.BarType convBarType(BarType barType)
            {
                Sakura.GW.Manager.SheetInfo.BarType rValue = Sakura.GW.Manager.SheetInfo.BarType.Vertical;
                switch (barType)
                {
                    case BarType.Vertical:
                        rValue = Sakura.GW.Manager.SheetInfo.BarType.Vertical;
                        break;
                    case BarType.Horizontal:
                        rValue = Sakura.GW.Manager.SheetInfo.BarType.Horizontal;
                        break;
                }
                return rValue;
            }

            /// <summary>
            /// バー設定
            /// </summary>
            /// <param name="style"></param>
            /// <param name="type"></param>
            /// <param name="colorRGB"></param>
            /// <param name="width"></param>
            public void SetGraphBar(BarStyle style, BarType type, long colorRGB, double width)
            {
                // Bar setting without a series index, always passed as enabled, with the style and
                // type converted.
                localSheetInfo.SetBar(true, convBarStyle(style), convBarType(type), colorRGB, width);
            }
            /// <summary>
            /// 特定系列番号のバー設定
            /// </summary>
            /// <param name="seriesNo">0～8</param>
            /// <param name="style"></param>
            /// <param name="type"></param>
            /// <param name="colorRGB"></param>
            /// <param name="width"></param>
            public void SetGraphBar(int seriesNo, BarStyle style, BarType type, long colorRGB, double width)
            {
                localSheetInfo.SetBar(true, seriesNo, convBarStyle(style), convBarType(type), colorRGB, width);
            }

            /// <summary>
            /// 特定系列番号のバー設定
            /// </summary>
            /// <param name="seriesNo">0～8</param>
            /// <param name="pack"></param>
            public void SetGraphBar(int seriesNo, GraphWeaver_BarPack pack)
            {
                // Unpacks the bar pack, converting the style and type through the two conv methods
                // and the colour through ToLong.
                localSheetInfo.SetBar(true, seriesNo, convBarStyle(pack.style), convBarType(pack.type), pack.barColor.ToLong(), pack.width);
            }

            /// <summary>
            /// 特定系列番号のバー無効設定
            /// </summary>
            /// <param name="seriesNo">0～8</param>
            public void SetDisableGraphBar(int seriesNo)
            {
                // Turns bars off for one series by passing false, with Normal, Vertical and zero
                // colour and width.
                localSheetInfo.SetBar(false, seriesNo, Sakura.GW.Manager.SheetInfo.BarStyle.Normal, Sakura.GW.Manager.SheetInfo.BarType.Vertical, 0, 0);
            }

            /// <summary>
            /// ページ作成時にSheetInfoにオブジェクトを渡して、ページを作成するため、SheetInfoへすべてのパラメータを渡して表示。
            /// </summary>
            /// <param name="info"></param>
            internal void CopyTo(Sakura.GW.Manager.SheetInfo info)
            {
                // A null info is skipped. Otherwise the page and graph values are copied through
                // CopyPageInfo.
                if (info != null)
                {
                    CopyPageInfo(info);
                }
            }

            /// <summary>
            /// ページ情報出力
            /// </summary>
            /// <param name="info"></param>
            internal void CopyPageInfo(Sakura.GW.Manager.SheetInfo info)
            {
                // Size and animation are read from the staging SheetInfo's properties and written
                // into info first, then the graph settings follow.
                info.SetSize(localSheetInfo.Width, localSheetInfo.Height, localSheetInfo.Scale, localSheetInfo.UnitStr);
                info.SetAnimation(localSheetInfo.RowsCount, localSheetInfo.Interval, localSheetInfo.Smooth, localSheetInfo.Repeat, localSheetInfo.BeginWait, localSheetInfo.CloseWait, localSheetInfo.IntervalWait);
                CopyGraphInfo(info);
            }

            /// <summary>
            /// グラフ情報出力 addされているグラフ情報すべてをSheetInfoへコピー
            /// </summary>
            /// <param name="info"></param>
            internal void CopyGraphInfo(Sakura.GW.Manager.SheetInfo info)
            {
                string graphTitle;
                double fontSize;
                long fontColor;
                Sakura.GW.Lib.Point? offset;
                // Title, font size, colour and offset come out through out parameters. The offset
                // is nullable and is passed on as received.
                this.localSheetInfo.GetGraphTitle(out graphTitle, out fontSize, out fontColor, out offset);
                info.SetGraphTitle(graphTitle, fontSize, fontColor, offset);

                // Type and image limit are already stored as SheetInfo enums, so no conversion
                // runs again here.
                info.SetGraphType(this.localSheetInfo.GetGraphType());
                info.SetGraphImageLimit(this.localSheetInfo.GetGraphImageLimit());

                double width, height;
                this.localSheetInfo.GetGraphSize(out width, out height);
                info.SetGraphSize(width, height);

                // The same two variables now receive the offset, which is why the graph size must
                // be written to info before this call.
                this.localSheetInfo.GetGraphOffset(out width, out height);
                info.SetGraphOffset(width, height);

                // Whatever GetParam returns is handed to info.SetParam as one object.
                info.SetParam(this.localSheetInfo.GetParam());
            }
        }

        /// <summary>
        /// 作図情報データストア（今は何もしない）
        /// ページ毎に作図情報を持たせたかったがリファレンスでは全体に対する設定になっている
        /// </summary>
        protected internal class GraphWeaver_DrawSet
        {
            /// <summary>
            /// ドキュメント出力 何もしない
            /// </summary>
            /// <param name="info"></param>
            protected internal void CopyTo(Sakura.GW.Manager.SheetInfo info)
            {
            }
        }

        #endregion

        /// <summary>
        /// Command codes stored by SetCommand and returned by GetCommand. The trailing numbers
        /// match the implicit values counted up from None = 0, so inserting a member shifts every
        /// later number.
        /// </summary>
        public enum CommandID
        {
            None = 0,           // 0
            Abort,              // 1
            loadData,           // 2
            saveData,           // 3
            eraseData,          // 4
            setupGraph,         // 5
            storeGraph,         // 6
            resetupGraph,       // 7
            drawGraphAll,       // 8
            drawGraph,          // 9
            redrawGraph,        // 10
            deleteGraph,        // 11
            reflectGraph,       // 12
            drawPoint,          // 13
            deletePoint,        // 14
            redrawGraphPoint,   // 15
        }

        //グローバルコンテキスト
        private GraphWeaver_FileSet DocuInfo;           //ドキュメント情報
        /// <summary>
        /// Data sets indexed by series number. The list is never empty within this class: the
        /// constructor adds one, and SetDataSeriesNo clears it only when it then adds at least one.
        /// That is why the overloads without a series index can use DataInfos[0] directly.
        /// </summary>
        private List<GraphWeaver_DataSet> DataInfos;    //データ情報
        private GraphWeaver_PageSet PageInfo;           //ページ情報
        private GraphWeaver_DrawSet DrawInfo;           //作図情報 

        /// <summary>
        /// Starts as None. This class only stores and returns it and never acts on it.
        /// </summary>
        private CommandID commandID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GraphWeaverData()
        {
            commandID = CommandID.None;
            DocuInfo = new GraphWeaver_FileSet();
            DataInfos = new List<GraphWeaver_DataSet>();
            // Guarantees DataInfos[0] exists for the SetDataFile, SetDataRowData, GetDataSet and
            // GetDataRowData overloads that take no series index.
            DataInfos.Add(new GraphWeaver_DataSet());   //最低１系列は確保する
            PageInfo = new GraphWeaver_PageSet();
            DrawInfo = new GraphWeaver_DrawSet();
        }

        /// <summary>
        /// コマンド指定
        /// </summary>
        /// <param name="id"></param>
        public void SetCommand(CommandID id)
        {
            commandID = id;
        }

        /// <summary>
        /// コマンド取得
        /// </summary>
        /// <returns></returns>
        public CommandID GetCommand()
        {
            return commandID;
        }

        /// <summary>
        /// ドキュメント情報、ページ情報設定
        /// </summary>
        /// <param name="documentInfo"></param>
        /// <param name="pageInfo"></param>
        public void CopyTo(object documentInfo, object pageInfo)
        {
            // Each target is used only when it is non-null and of the expected type. Anything else
            // is skipped silently, with no exception.
            if (documentInfo != null)
            {
                if (documentInfo is Sakura.GW.AbstractLayer.Document.DocumentInfo)
                {
                    Sakura.GW.AbstractLayer.Document.DocumentInfo info = (Sakura.GW.AbstractLayer.Document.DocumentInfo)documentInfo;
                    DocuInfo.CopyTo(info);
                }
            }

            if (pageInfo != null)
            {
                if (pageInfo is Sakura.GW.Manager.SheetInfo)
                {
                    Sakura.GW.Manager.SheetInfo info = (Sakura.GW.Manager.SheetInfo)pageInfo;

                    int seriesNo = 0;
                    // The sheet is told the series count first. If its dataInfos still holds fewer
                    // entries, CopyTo(int, SheetInfo) adds them during the loop.
                    info.SetSeriesNo(DataInfos.Count);      // 渡されてきた系列数と一致させる
                    foreach (GraphWeaver_DataSet data in DataInfos)
                    {
                        // Series numbers follow list order: the first data set goes to index 0,
                        // the second to 1, and so on.
                        data.CopyTo(seriesNo++, info);
                    }
                    // Page values are copied after all data sets, and the draw set is copied last.
                    PageInfo.CopyTo(info);
                    DrawInfo.CopyTo(info);
                }
            }
        }

        /// <summary>
        /// ドキュメントファイル設定
        /// </summary>
        /// <param name="documentName"></param>
        /// <param name="fileFullPath"></param>
        /// <param name="templateFileFullPath"></param>
        public void SetDocumentFile(string documentName, string fileFullPath, string templateFileFullPath)
        {
            DocuInfo.strDocumentName = documentName;
            DocuInfo.strFileFullPath = fileFullPath;
            DocuInfo.templateFileFullPath = templateFileFullPath;
        }

        /// <summary>
        /// ドキュメント情報取得
        /// </summary>
        /// <returns></returns>
        protected internal GraphWeaver_FileSet GetDocuInfo()
        {
            // Returns the live file set, not a copy, so changes made through it affect this
            // object.
            return DocuInfo;
        }


        /// <summary>
        /// データ表示系列数の設定(9より大きい値や0の場合は、falseが返される。)
        /// （DataType=Datafileの、CSVの場合、CSVの列数ファイルの列数に依存する。）
        /// </summary>
        /// <param name="seriesNo"></param>
        public bool SetDataSeriesNo(int seriesNo)
        {
            // Rejects counts outside 1 to 9. For example, 0 and 10 both return false and leave the
            // data sets untouched.
            if (seriesNo < 1 || GraphWeaver_DataSet.SeriesMaxNo < seriesNo)
            {
                return false;
            }

            //暫定的にグラフの数もあわせる。#8238対策
            if (DataInfos.Count != seriesNo)
            {
                // When the count changes, every existing data set is discarded and replaced with a
                // fresh one, so file paths and point lists set earlier are lost. Set the series
                // count before assigning any data.
                DataInfos.Clear();
                for (int i = 0; i < seriesNo && i < GraphWeaver_DataSet.SeriesMaxNo; i++)
                {
                    DataInfos.Add(new GraphWeaver_DataSet());
                }

                // The page's graph series count is updated to the same number.
                PageInfo.SetGraphSeriesNo(seriesNo);
                return true;
            }
            // Asking for the current count returns false and keeps the existing data sets. For
            // example, calling with 1 right after construction does this.
            return false;
        }

        /// <summary>
        /// データファイル指定:SeriesNo=0でDataSetを初期化します。
        /// </summary>
        /// <param name="fileFullPath"></param>
        /// <param name="type"></param>
        public void SetDataFile(string fileFullPath, GraphWeaver_DataType type)
        {
            // Writes series 0 only. This is valid because DataInfos is never empty; the point list
            // is left as it was.
            DataInfos[0].DataType = GraphWeaver_DataInputSpec.File;
            DataInfos[0].strFileFullPath = fileFullPath;
            DataInfos[0].FileType = type;
        }

        /// <summary>
        /// データファイル設定
        /// </summary>
        /// <param name="series">系列番号</param>
        /// <param name="fileFullPath">データファイルパス+ファイル名</param>
        /// <param name="type">データファイルの形式</param>
        public void SetDataFile(int series, string fileFullPath, GraphWeaver_DataType type)
        {
            // An out-of-range series number is ignored without error. Call SetDataSeriesNo first
            // to make room: series 2 needs a count of at least 3.
            if (0 <= series && series < DataInfos.Count)
            {
                DataInfos[series].DataType = GraphWeaver_DataInputSpec.File;
                DataInfos[series].strFileFullPath = fileFullPath;
                DataInfos[series].FileType = type;
            }
        }


        protected void SetDataSet(GraphWeaver_DataSet dataSet)
        {
            // Replaces series 0 with the given object itself, not a copy, so the caller and this
            // class share it.
            DataInfos[0] = dataSet;
        }

        protected void SetDataSet(int series, GraphWeaver_DataSet dataSet)
        {
            // Invalid indexes are ignored without error. The stored object is shared with the
            // caller.
            if (0 <= series && series < DataInfos.Count)
            {
                DataInfos[series] = dataSet;
            }
        }

        protected GraphWeaver_DataSet GetDataSet()
        {
            // Returns the live data set for series 0.
            return DataInfos[0];
        }

        /// <summary>
        /// Bug#8115対応 データポイントリストを照会
        /// </summary>
        /// <param name="series"></param>
        /// <returns></returns>
        protected GraphWeaver_DataSet GetDataSet(int series)
        {
            // Returns null instead of throwing for any index outside 0 to Count - 1.
            if (0 <= series && series < DataInfos.Count)
            {
                return DataInfos[series];
            }

            return null;
        }

        public void SetDataRowData(List<Sakura.GW.Lib.Point> pointList)
        {
            DataInfos[0].DataType = GraphWeaver_DataInputSpec.RowData;
            // Stores the caller's list itself, so later edits to that list change what CopyTo
            // sends. DataType switches to RowData, but the file path and file type stay as they
            // were.
            DataInfos[0].pointList = pointList;
        }

        public bool SetDataRowData(int series, List<Sakura.GW.Lib.Point> pointList)
        {
            // Returns false and changes nothing when series is out of range.
            if (0 <= series && series < DataInfos.Count)
            {
                DataInfos[series].DataType = GraphWeaver_DataInputSpec.RowData;
                DataInfos[series].pointList = pointList;
                return true;
            }
            return false;
        }

        public List<Sakura.GW.Lib.Point> GetDataRowData()
        {
            // Returns the stored list itself, so adding to it changes the data for series 0.
            return DataInfos[0].pointList;
        }

        public List<Sakura.GW.Lib.Point> GetDataRowData(int series)
        {
            if (0 <= series && series < DataInfos.Count)
            {
                return DataInfos[series].pointList;
            }

            // Returns null rather than throwing for an invalid series.
            return null;
        }

        public void SetPage(string pageName, double width, double height, double scaling, LengthUnit unit)
        {
            // Forwards to PageSet.SetPageInfo, which sets the name, size and scale on the staging
            // SheetInfo.
            PageInfo.SetPageInfo(pageName, width, height, scaling, unit);
        }

        public void SetGraphTitle(string graphTitle, GraphWeaver_FontAttribute fontAttr)
        {
            // A null font attribute clears the title: empty text, size 0, colour -1L and zero
            // offsets are stored, and graphTitle is ignored.
            if (fontAttr != null)
            {
                // The RGB fontColor picks the PageSet overload that calls ToLong. The offsets are
                // fixed at 0 in this overload.
                PageInfo.SetGraphTitle(graphTitle, fontAttr.fontSize, fontAttr.fontColor, 0, 0);
            }
            else
            {
                PageInfo.SetGraphTitle("", 0, -1L, 0, 0);
            }
        }

        public void SetGraphTitle(string graphTitle, GraphWeaver_FontAttribute fontAttr, double widthOffset, double heightOffset)
        {
            if (fontAttr != null)
            {
                PageInfo.SetGraphTitle(graphTitle, fontAttr.fontSize, fontAttr.fontColor, widthOffset, heightOffset);
            }
            else
            {
                // As in the two-argument overload, a null font attribute also discards the given
                // offsets.
                PageInfo.SetGraphTitle("", 0, -1L, 0, 0);
            }
        }

        public void SetGraphSize(GraphType graphType, double width, double height, double widthOffset, double heightOffset)
        {
            // The graph type is converted inside PageSet.SetGraphSize, so an unlisted type is
            // stored as Unknown.
            PageInfo.SetGraphSize(graphType, width, height, widthOffset, heightOffset);
        }

        public void SetAnimationInfo(int rowsCount, double interval, bool smooth, bool repeat, double beginWait, double closeWait, double intervalWait)
        {
            PageInfo.SetAnimationInfo(rowsCount, interval, smooth, repeat, beginWait, closeWait, intervalWait);
        }

        public void SetGraphImageLimit(Quadrant quadrant)
        {
            PageInfo.SetGraphImageLimit(quadrant);
        }

        /// <summary>
        /// Splits one axis pack into three staged calls: the basic axis, the axis detail and the
        /// arrow style. tics and the major tick details come from additionalLine1; mTics and the
        /// minor tick details come from additionalLine2. Every RGB goes through ToLong. The pack
        /// and all its sub-objects must be non-null, or member access throws.
        /// </summary>
        public void SetGraphAxisPack(GraphWeaver_AxisPack pack)
        {
            PageInfo.SetGraphAxis(pack.axisSpec, pack.bEnable, pack.min, pack.max, pack.additionalLine1.tics, pack.additionalLine2.mTics, pack.tickness, pack.axisColor.ToLong());
            PageInfo.SetGraphAxisDetail(pack.axisSpec, pack.title, pack.titleAttr.fontSize, pack.titleAttr.fontColor.ToLong(),
                pack.additionalLine1.ticLength, pack.additionalLine1.ticThickness, pack.additionalLine1.ticColor.ToLong(),
                pack.additionalLine1.ticFontAttr.fontSize, pack.additionalLine1.ticFontAttr.fontColor.ToLong(),
                pack.additionalLine2.mTicLength, pack.additionalLine2.mTicThickness, pack.additionalLine2.mTicColor.ToLong());
            PageInfo.SetGraphAxisStyle(pack.axisSpec, pack.arrowStyle);

        }

        /// <summary>
        /// The RGB colour is converted with ToLong before being staged.
        /// </summary>
        public void SetGraphAxis(AxisSpec axisSpec, bool bEnable, double min, double max, double tics, int mTics, double tickness, RGB axisColor)
        {
            PageInfo.SetGraphAxis(axisSpec, bEnable, min, max, tics, mTics, tickness, axisColor.ToLong());
        }

        public void SetGraphAxisDetail(AxisSpec axisSpec, string title, double fontSize, RGB fontColor, double ticLength, double ticThickness, RGB ticColor, double ticFontSize, RGB ticFontColor, double mTicLength, double mTicThickness, RGB mTicColor)
        {
            PageInfo.SetGraphAxisDetail(axisSpec, title, fontSize, fontColor.ToLong(), ticLength, ticThickness, ticColor.ToLong(), ticFontSize, ticFontColor.ToLong(), mTicLength, mTicThickness, mTicColor.ToLong());
        }

        public void SetGraphPoint(PointStyle style, RGB pointColor, double size, bool bConnect, RGB lineColor, double lineThickness)
        {
            // Goes to the PageSet overload that takes no series index.
            PageInfo.SetGraphPoint(style, pointColor.ToLong(), size, bConnect, lineColor.ToLong(), lineThickness);
        }

        public void SetGraphPoint(int seriesNo, PointStyle style, RGB pointColor, double size, bool bConnect, RGB lineColor, double lineThickness)
        {
            PageInfo.SetGraphPoint(seriesNo, style, pointColor.ToLong(), size, bConnect, lineColor.ToLong(), lineThickness);
        }

        public void SetGraphPoint(int seriesNo, GraphWeaver_PointPack pack)
        {
            PageInfo.SetGraphPoint(seriesNo, pack);
        }

        public void SetDisableGraphPoint(int seriesNo)
        {
            PageInfo.SetDisableGraphPoint(seriesNo);
        }

        public void SetGraphBar(BarStyle style, BarType barType, RGB barColor, double width)
        {
            PageInfo.SetGraphBar(style, barType, barColor.ToLong(), width);
        }

        public void SetGraphBar(int seriesNo, BarStyle style, BarType barType, RGB barColor, double width)
        {
            PageInfo.SetGraphBar(seriesNo, style, barType, barColor.ToLong(), width);
        }

        public void SetGraphBar(int seriesNo, GraphWeaver_BarPack pack)
        {
            PageInfo.SetGraphBar(seriesNo, pack);
        }

        /// <summary>
        /// Forwards to PageSet.SetDisableGraphBar for the given series.
        /// </summary>
        public void SetDisableGraphBat(int seriesNo)
        {
            PageInfo.SetDisableGraphBar(seriesNo);
        }

        /// <summary>
        /// Reads the page name from the staging SheetInfo, as set by SetPage.
        /// </summary>
        public string GetPageName()
        {
            return PageInfo.PageName;
        }

        /// <summary>
        /// Returns the live page set, not a copy, as does GetDrawInfo below.
        /// </summary>
        protected GraphWeaver_PageSet GetPageInfo()
        {
            return PageInfo;
        }

        protected GraphWeaver_DrawSet GetDrawInfo()
        {
            return DrawInfo;
        }
    }
}
