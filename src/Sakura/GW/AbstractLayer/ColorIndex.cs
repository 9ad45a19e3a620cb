/*
 * Names the fixed colours available by index, including Transparence and None alongside the basic
 * colours.
 */
namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// 色の種類
    /// </summary>
    public enum ColorIndex
    {
        None,
        Transparence,
        White,
        Black,
        Red,
        Green,
        Blue,
        Yellow,
        Brown,
        Cyan,
        Magenta,
    }
}
