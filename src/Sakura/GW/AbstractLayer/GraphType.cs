using System.Windows.Forms;
using Sakura.GW.Lib;


namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// グラフタイプ
    /// </summary>
    public enum GraphType
    {
        /// <summary>
        /// 線グラフ
        /// </summary>
        LineChart,
        /// <summary>
        /// 棒グラフ
        /// </summary>
        BarChart,
        /// <summary>
        /// 円グラフ
        /// </summary>
        PieChart,
        /// <summary>
        /// 円形面積図
        /// </summary>
        CircularAreaChart,
        /// <summary>
        /// メーター
        /// </summary>
        MeterChart,
        /// <summary>
        /// 拡張タイプ1
        /// </summary>
        ExtendedChart1,
        /// <summary>
        /// 拡張タイプ2
        /// </summary>
        ExtendedChart2,
        /// <summary>
        /// 拡張タイプ3
        /// </summary>
        ExtendedChart3,
        /// <summary>
        /// 拡張タイプ4
        /// </summary>
        ExtendedChart4,
        /// <summary>
        /// 拡張タイプ5
        /// </summary>
        ExtendedChart5,
        /// <summary>
        /// 拡張タイプ6
        /// </summary>
        ExtendedChart6,
        /// <summary>
        /// 拡張タイプ7
        /// </summary>
        ExtendedChart7,
        /// <summary>
        /// 拡張タイプ8
        /// </summary>
        ExtendedChart8,
        /// <summary>
        /// 拡張タイプ9
        /// </summary>
        ExtendedChart9,
        /// <summary>
        /// 拡張タイプ10
        /// </summary>
        ExtendedChart10,
    }
}
