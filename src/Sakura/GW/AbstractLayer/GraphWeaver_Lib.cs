/*
 * Holds value packs that graph scripts fill for animation timing and font settings. The animation
 * pack truncates each time value to two decimals whenever it is set.
 */
using System;

namespace Sakura.GW.AbstractLayer
{
    #region ライブラリ


    /// <summary>
    /// アニメーション更新設定パック
    /// </summary>
    public class GraphWeaver_AnimationSetPack
    {
        private double _interval;                      //@SyncIntervalのMinuendが、0.01単位なので、端数を切り捨てて、この値を使用する。
        /// <summary>
        /// Every assignment, including those made by both constructors, passes through Floor, so
        /// 0.567 is stored as 0.56.
        /// </summary>
        public double Interval { get { return _interval; } set { _interval = Floor(value, 2); } }
        public bool Smooth;
        public bool Repeat;

        private double _beginWait;
        private double _closeWait;
        private double _intervalWait;
        public double BeginWait { get { return _beginWait; } set { _beginWait = Floor(value, 2); } }
        public double CloseWait { get { return _closeWait; } set { _closeWait = Floor(value, 2); } }
        public double IntervalWait { get { return _intervalWait; } set { _intervalWait = Floor(value, 2); } }

        public GraphWeaver_AnimationSetPack()
        {
            // Even the zero defaults are assigned through the properties, so Floor runs for them
            // too.
            Interval = 0;
            Smooth = false;
            Repeat = false;
            BeginWait = 0;
            CloseWait = 0;
            IntervalWait = 0;
        }

        public GraphWeaver_AnimationSetPack(double interval, bool smooth, bool repeat, double beginWait, double closeWait, double intervalWait)
        {
            Interval = interval;
            Smooth = smooth;
            Repeat = repeat;
            BeginWait = beginWait;
            CloseWait = closeWait;
            IntervalWait = intervalWait;
        }

        /// <summary>
        /// 指定桁以下の小数部を切り捨てる
        /// </summary>
        /// <param name="value"></param>
        /// <param name="digit"></param>
        /// <returns></returns>
        private double Floor(double value, int digit)
        {

            // rate is 10 to the power digit, which is 100 for digit 2. The value is scaled up,
            // truncated and scaled back down: 1.239 becomes 123.9, then 123, then 1.23.
            long rate = (long)Math.Pow(10, digit);
            double val = value * rate;
            // Math.Floor goes toward negative infinity, so -1.231 becomes -1.24, not -1.23. Binary
            // doubles can land just below a hundredth (0.29 * 100 = 28.999...), so the scaled value
            // is rounded to 6 places first and 0.29 stays 0.29.
            val = Math.Floor(Math.Round(val, 6));//切り捨て
            val /= rate;


            return val;
        }


    };


    /// <summary>
    /// フォント情報クラス
    /// </summary>
    public class GraphWeaver_FontAttribute
    {
        public double fontSize;
        /// <summary>
        /// Alias of fontSize; both names read and write the same field.
        /// </summary>
        public double fontSizePoint { get { return fontSize; } set { fontSize = value; } }
        /// <summary>
        /// Each instance starts with an RGB built from ColorIndex.None rather than null, so ToLong
        /// calls on it do not need a null check.
        /// </summary>
        public RGB fontColor = new RGB(ColorIndex.None);

        public GraphWeaver_FontAttribute()
        {
        }
    }

    #endregion

}
