/*
 * Stores one ARGB color packed in a long and exposes each of its four bytes as a property, with
 * named colors mapped to fixed packed values. Every path that writes _argb keeps it within the low
 * 32 bits, so ToString always yields exactly eight hex digits.
 */
namespace Sakura.GW.AbstractLayer
{
    /// <summary>
    /// ARGB色。0xAARRGGBB の形で long に保持します（最上位バイトがアルファ値）。
    /// XmlSerializer で保存されるため、引数なしのコンストラクタと読み書きできるプロパティを持ちます。
    /// </summary>
    public class RGB
    {
        private long _argb = 0;

        /// <summary>
        /// コンストラクタ（ColorIndex.None と同じ 0）
        /// </summary>
        public RGB()
        {
        }

        /// <summary>
        /// 0xAARRGGBB の値から作成します。下位32ビットだけを使います。
        /// </summary>
        public RGB(long argb)
        {
            // The mask drops anything above bit 31: for example 0x1FF00FF00 becomes 0xFF00FF00.
            _argb = argb & 0xFFFFFFFFL;
        }

        /// <summary>
        /// 名前付きの色から作成します。
        /// </summary>
        public RGB(ColorIndex index)
            : this(ToLong(index))
        {
        }

        /// <summary>
        /// アルファ値（0 は透明）
        /// </summary>
        public byte Alpha
        {
            get { return GetByte(24); }
            set { SetByte(24, value); }
        }

        public byte Red
        {
            get { return GetByte(16); }
            set { SetByte(16, value); }
        }

        public byte Green
        {
            get { return GetByte(8); }
            set { SetByte(8, value); }
        }

        public byte Blue
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }

        /// <summary>
        /// 0xAARRGGBB の値
        /// </summary>
        public long ToLong()
        {
            return _argb;
        }

        /// <summary>
        /// 名前付きの色の値。None は 0、Transparence はアルファ 0 の白、
        /// ほかは System.Drawing.Color の同名の不透明色です。
        /// </summary>
        public static long ToLong(ColorIndex index)
        {
            switch (index)
            {
                case ColorIndex.Transparence: return 0x00FFFFFFL;
                case ColorIndex.White: return 0xFFFFFFFFL;
                case ColorIndex.Black: return 0xFF000000L;
                case ColorIndex.Red: return 0xFFFF0000L;
                case ColorIndex.Green: return 0xFF008000L;
                case ColorIndex.Blue: return 0xFF0000FFL;
                case ColorIndex.Yellow: return 0xFFFFFF00L;
                case ColorIndex.Brown: return 0xFFA52A2AL;
                case ColorIndex.Cyan: return 0xFF00FFFFL;
                case ColorIndex.Magenta: return 0xFFFF00FFL;
                case ColorIndex.None:
                default:
                    // Any value not listed, including None, maps to 0, which has alpha 0 and all
                    // color bytes 0.
                    return 0;
            }
        }

        /// <summary>
        /// #AARRGGBB
        /// </summary>
        public override string ToString()
        {
            return "#" + _argb.ToString("X8");
        }

        private byte GetByte(int shift)
        {
            // Shifts the wanted byte down to the bottom and masks it: Alpha on 0xFF12FF00 gives
            // 0xFF.
            return (byte)((_argb >> shift) & 0xFF);
        }

        private void SetByte(int shift, byte value)
        {
            // Clears the target byte and ORs in the new one: setting Red to 0x12 on 0xFF00FF00
            // clears bits 16 to 23 and gives 0xFF12FF00.
            _argb = (_argb & ~(0xFFL << shift)) | ((long)value << shift);
        }
    }
}
