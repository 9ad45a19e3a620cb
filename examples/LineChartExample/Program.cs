/*
 * Builds an animated two-series line chart with GraphWeaver and saves the resulting document to
 * the path given as the only argument. Main configures the page, plot area, title, quadrant and
 * both axes, then each series' point style, then five rows of data, then the animation, and only
 * then calls CreateGraph. The Axis helper builds the pack for both axes, which differ only in
 * kind, maximum and title.
 */
using System;
using System.Collections.Generic;

using Sakura.GW;
using Sakura.GW.AbstractLayer;
using Sakura.GW.Lib;

namespace LineChartExample
{
    /// <summary>
    /// GraphWeaverで2系列の折れ線グラフを5行分のアニメーションにして、XAMLをファイルに書く例
    /// 使い方: LineChartExample.exe 出力ファイル.xaml
    /// </summary>
    class Program
    {
        /// <summary>
        /// Returns 2 on a wrong argument count, 1 when CreateGraph fails and 0 after saving.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: LineChartExample <output.xaml>");
                return 2;
            }
            // The using block disposes the GraphWeaver on every return, including the failure
            // return inside it.
            using (GraphWeaver gw = new GraphWeaver())
            {
                gw.SetPage(400, 300, new RGB(ColorIndex.White));
                gw.SetGraphSize(GraphType.LineChart, 300, 200, 50, 50);
                gw.SetGraphTitle("Sample", 50, 20, 16, new RGB(ColorIndex.Black));
                gw.SetGraphImageLimit(Quadrant.Quadrant1);
                // X runs 0 to 10, matching the x values 1 to 10 added below, and Y runs 0 to 100,
                // matching values that stay in 0 to 99.
                gw.SetGraphAxisPack(Axis(AxisSpec.AxisX, 10));
                gw.SetGraphAxisPack(Axis(AxisSpec.AxisY, 100));
                gw.SetDataSeriesNo(2);
                ColorIndex[] colors = { ColorIndex.Red, ColorIndex.Blue };
                // Series indices 0 and 1 here are the same indices the data loop passes to
                // AddRowData.
                for (int series = 0; series < 2; series++)
                {
                    GraphWeaver_PointPack point = new GraphWeaver_PointPack();
                    point.style = PointStyle.Circle;
                    point.pointColor = new RGB(colors[series]);
                    point.size = 6;
                    point.bConnect = true;
                    point.lineColor = new RGB(colors[series]);
                    point.lineTickness = 1;
                    gw.SetGraphPoint(series, point);
                }
                // 1行ごとに値を動かす
                for (int row = 0; row < 5; row++)
                {
                    // Each row adds one list of ten points per series, so the chart gets five rows
                    // for each series.
                    for (int series = 0; series < 2; series++)
                    {
                        List<Point> points = new List<Point>();
                        for (int x = 1; x <= 10; x++)
                        {
                            // The modulo keeps y in 0 to 99; for x = 10, row = 4, series = 1 that
                            // is (70 + 44 + 30) % 100 = 44.
                            points.Add(new Point(x, (x * 7 + row * 11 + series * 30) % 100));
                        }
                        gw.AddRowData(series, points);
                    }
                }
                gw.SetAnimationInfo(new GraphWeaver_AnimationSetPack(1.0, true, false, 0.5, 0.5, 0));
                // On failure the reason is read from LastError and nothing is saved.
                if (!gw.CreateGraph())
                {
                    Console.Error.WriteLine("CreateGraph failed: " + gw.LastError);
                    return 1;
                }
                gw.Document.Save(args[0]);
                Console.WriteLine("wrote " + args[0]);
            }
            return 0;
        }

        /// <summary>
        /// Both axes start at 0 with a black arrowed line; only spec and max vary between the
        /// calls.
        /// </summary>
        static GraphWeaver_AxisPack Axis(AxisSpec spec, double max)
        {
            GraphWeaver_AxisPack pack = new GraphWeaver_AxisPack();
            pack.axisSpec = spec;
            pack.bEnable = true;
            pack.min = 0;
            pack.max = max;
            pack.arrowStyle = AxisArrowStyle.Head;
            pack.axisColor = new RGB(ColorIndex.Black);
            pack.tickness = 1;
            pack.title = spec == AxisSpec.AxisX ? "x" : "y";
            pack.titleAttr.fontSize = 12;
            pack.titleAttr.fontColor = new RGB(ColorIndex.Black);
            // Tick spacing is a fifth of the range: 2 for the X axis (max 10) and 20 for the Y
            // axis (max 100).
            pack.additionalLine1.tics = max / 5;
            pack.additionalLine1.ticLength = 5;
            pack.additionalLine1.ticThickness = 1;
            pack.additionalLine1.ticColor = new RGB(ColorIndex.Black);
            pack.additionalLine1.ticFontAttr.fontSize = 10;
            pack.additionalLine1.ticFontAttr.fontColor = new RGB(ColorIndex.Black);
            return pack;
        }
    }
}
