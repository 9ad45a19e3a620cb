/*
 * Declares Quadrant, which selects all quadrants (0), a single quadrant (1 to 4), or a pair of
 * neighbouring quadrants (5 to 8).
 */
using System.Windows.Forms;
using System.Drawing.Imaging ;


using Sakura.GW.Lib;
using Sakura.GW.Lib.Graph;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw ;
using Sakura.GW.AbstractLayer.Silverlight ;
using Sakura.GW.Silverlight.XAML ;

namespace Sakura.GW.AbstractLayer {
/// <summary>
/// 象限指定
/// </summary>
    public enum Quadrant {
        QuadrantAll = 0,
        Quadrant1 = 1,
        Quadrant2 = 2,
        Quadrant3 = 3,
        Quadrant4 = 4,
        /// <summary>
        /// The values 5 to 8 pair the quadrants in the same order and with the same numbers as
        /// ImageLimit's FirstSecond to FirstFourth.
        /// </summary>
        Quadrant12 = 5,
        Quadrant23 = 6,
        Quadrant34 = 7,
        Quadrant14 = 8
    }
}
