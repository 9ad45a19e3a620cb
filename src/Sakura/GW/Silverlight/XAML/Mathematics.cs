/*
 * Static geometry helpers that return vertex lists for a regular polygon, a star and a plus-shaped
 * or diagonal cross, each centred on 0,0. A Floor helper cuts a value to a given number of
 * decimals. GWXamlDoc passes the polygon list to CreatePolygonShape for axis arrowheads, placing
 * it with Canvas.Left and Canvas.Top. The point helpers return null for too few corners or on any
 * exception.
 */
using System;
using System.Collections.Generic;
using Sakura.GW.AbstractLayer;

namespace Sakura.GW.Silverlight.XAML
{
    class Mathematics
    {
        /// <summary>
        /// 多角形の任意の点の座標点群を取得します。
        /// </summary>
        /// <param name="corner">多角形の角（頂点）数（ただし3以上＝３角形）</param>
        /// <param name="r">半径</param>
        /// <param name="slantdelta">回転角度</param>
        /// <returns>描画領域に表示される左上を0,0とした座標点群</returns>
        public static List<Lib.Point> getPolygonPoint(int corner, double r, double slantdelta)
        {
            // Fewer than 3 corners gives null, not an empty list.
            if (corner < 3) { return null; }  // 2次元以下はエラー
            try
            {
                List<Lib.Point> pglist = new List<Lib.Point>();
                // Vertices are 360/corner degrees apart, and the slant is subtracted from every
                // angle, turning the whole shape.
                double delta = 360.0 / corner;                   // 多角度の差分
                double rad = delta * Math.PI / 180.0;           // 角差分の半径表現
                double adjDelta = slantdelta * Math.PI / 180.0; // 多角形ごとに傾いている角度を差配分と隣接半径から計算
                // first y = - r
                for (int no = 0; no < corner; no++)
                {
                    double angle = (no * rad) - adjDelta;
                    double y = Mathematics.Floor(Math.Sin(angle) * r * -1, 2);
                    double x = Mathematics.Floor(Math.Cos(angle) * r * -1, 2);
                    // The sine-based value goes first and the cosine-based one second. For 3
                    // corners, radius 5 and slant 0 this gives (0,-5), (-4.34,2.5) and (4.33,2.5);
                    // Floor takes -4.3301 down to -4.34 but 4.3301 to 4.33.
                    pglist.Add(new Lib.Point(y, x));
                }
                return pglist;
            }
            catch (Exception exp) { return null; }
        }

        /// <summary>
        /// 星の座標点群を取得します。
        /// </summary>
        /// <param name="corner">星の角数</param>
        /// <param name="r">半径</param>
        /// <returns>描画領域に表示される左上を0,0とした座標点群</returns>
        public static List<Lib.Point> getStarPoint(int corner, double r)
        {
            // Fewer than 5 points gives null.
            if (corner < 5) { return null; }  // 5つ星未満はエラー
            try
            {
                List<Lib.Point> pglist = new List<Lib.Point>();
                double starMargin = 40;
                // Inner vertices sit at 40 percent of r, for example 4 when r is 10.
                double margin = (r * starMargin) / 100;
                double delta = 360.0 / (corner * 2);            // 星になのでそれぞれの角度を２倍にした数値の差分
                double rad = delta * Math.PI / 180.0;           // 角差分の半径表現
                // first y = - r
                for (int no = 0; no < (corner * 2); no++)
                {
                    double len;
                    // Even indices take the inner radius and odd ones the outer, so the list
                    // alternates, starts with an inner vertex and has corner × 2 points.
                    if ((no % 2) == 0)
                    {
                        len = margin;
                    }
                    else
                    {
                        len = r;
                    }
                    double angle = (no * rad);
                    double y = Mathematics.Floor(Math.Sin(angle) * len * -1, 2);
                    // Only the sine part is negated here. For 5 points and r = 10, index 0 gives
                    // (0,4) and index 1, at 36 degrees, gives (-5.88,8.09).
                    double x = Mathematics.Floor(Math.Cos(angle) * len, 2);
                    pglist.Add(new Lib.Point(y, x));
                }
                return pglist;
            }
            catch (Exception exp) { return null; }
        }

        /// <summary>
        /// 十字の座標点群を取得します
        /// </summary>
        /// <param name="r">横幅、高さを2x表した数値</param>
        /// <param name="thickDenominator">横幅の指定(横幅÷指定値で太さがきまる)</param>
        /// <param name="diagonal">斜めの状態で算出するか指定</param>
        /// <returns>座標点群</returns>
        public static List<Lib.Point> getCrossPoint(double r, double thickDenominator, bool diagonal)
        {
            double  left = 0;   // 左上を０とした座標系で算出しているので、Xを0に設定して計算
            double top = 0;     // 左上を０とした座標系で算出しているので、Yを0に設定して計算
            try
            {
                List<Lib.Point> pglist = new List<Lib.Point>();
                if (diagonal == true)
                {
                    // Subtracting r from both offsets puts the bounding box from -r to r, centring
                    // the shape on 0,0.
                    left -= r;
                    top -= r;
                    double deg45 = 45.0 * Math.PI / 180.0;
                    // Starts from a width of r × √2 and uses the 45-degree offset deg45wide1 to
                    // place twelve outline points. For r = 10 and thickDenominator 4, deg45wide1
                    // is about 7.5, and the points begin about (0,-2.5), (7.5,-10), (10,-7.5),
                    // (2.5,0).
                    double widePoint = Math.Sqrt(2.0) * r;                          // 斜め状態じゃない状態での横幅
                    double thick = widePoint / thickDenominator;                    // 横幅辺りの太さ
                    double width = (widePoint - thick) / 2.0;                       // 端からの横幅の距離
                    double deg45delta = Math.Sin(deg45) * width;                    // 45度の状態で作った際の端位置からの直線の長さ
                    double deg45wide1 = deg45delta * 2;                             // 斜め45度の状態での、中央点に対しての端点に対する移動距離
                    double pointX1 = r - deg45wide1;
                    double pointX2 = r + deg45wide1;
                    double pointX3 = (r * 2) - deg45wide1;
                    pglist.Add(new Lib.Point(left + r, (top + deg45wide1)));
                    pglist.Add(new Lib.Point(left + pointX2, top));
                    pglist.Add(new Lib.Point(left + r * 2, (top + pointX1)));
                    pglist.Add(new Lib.Point(left + pointX3, top + r));
                    pglist.Add(new Lib.Point(left + r * 2, (top + pointX2)));
                    pglist.Add(new Lib.Point(left + pointX2, (top + r * 2)));
                    pglist.Add(new Lib.Point(left + r, (top + pointX3)));
                    pglist.Add(new Lib.Point(left + pointX1, (top + r * 2)));
                    pglist.Add(new Lib.Point(left, top + pointX2));
                    pglist.Add(new Lib.Point(left + deg45wide1, top + r));
                    pglist.Add(new Lib.Point(left, top + pointX1));
                    pglist.Add(new Lib.Point(left + pointX1, top));
                }
                else
                {
                    // The same shift centres the plus-shaped cross on 0,0.
                    left -= r;
                    top -= r;
                    // For r = 10 and thickDenominator 4, the overall width is 20, arm thickness 5
                    // and edge distance 7.5. This gives twelve points going round the outline from
                    // (-2.5,-10) to (-2.5,-2.5).
                    double widePoint = r * 2.0;                                     // 斜め状態じゃない状態での横幅
                    double thick = widePoint / thickDenominator;                    // 横幅辺りの太さ
                    double width = (widePoint - thick) / 2.0;                       // 端からの横幅の距離
                    pglist.Add(new Lib.Point(left + width, top));
                    pglist.Add(new Lib.Point(left + width + thick, top));
                    pglist.Add(new Lib.Point(left + width + thick, top + width));
                    pglist.Add(new Lib.Point(left + widePoint, top + width));
                    pglist.Add(new Lib.Point(left + widePoint, top + width + thick));
                    pglist.Add(new Lib.Point(left + width + thick, top + width + thick));
                    pglist.Add(new Lib.Point(left + width + thick, top + widePoint));
                    pglist.Add(new Lib.Point(left + width, top + widePoint));
                    pglist.Add(new Lib.Point(left + width, top + width + thick));
                    pglist.Add(new Lib.Point(left, top + width + thick));
                    pglist.Add(new Lib.Point(left, top + width));
                    pglist.Add(new Lib.Point(left + width, top + width));
                }
                return pglist;
            }
            catch (Exception exp) { return null; }
        }

        /// <summary>
        /// 小数点以下のゴミ数字を切り取ります。
        /// </summary>
        /// <param name="value">入力値</param>
        /// <param name="digit">少数点以下の桁を指定</param>
        /// <returns>指定桁数のFloor値</returns>
        public static double Floor(double value, int digit)
        {
            // The scale is 10 to the power of digit, for example 100 for 2 decimals. So
            // Floor(1.239, 2) gives 123.9, floored to 123, then 1.23.
            long calc = (long)Math.Pow(10d, digit);
            double calcValue = value * calc;
            // Math.Floor rounds towards negative infinity, so negative values move away from zero,
            // for example -1.234 becomes -1.24. Rounding to 6 places first keeps a value such as
            // 0.57 * 100 = 56.999... at 57.
            calcValue = Math.Floor(Math.Round(calcValue, 6));
            calcValue = calcValue / calc;
            return calcValue;
        }
    }
}
