/*
 * Lists bar orientations; Vertical and Horizontal choose how a bar is sized and placed.
 */
namespace Sakura.GW.AbstractLayer
{
    public enum BarType
    {
        None,
        Vertical,
        Horizontal
    }
}
