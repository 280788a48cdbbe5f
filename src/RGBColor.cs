/*
 * A mutable value type holding three int colour channels, R, G and B, built from an RGBAColor
 * (alpha dropped), a System.Drawing.Color or three ints. It converts to System.Drawing.Color and
 * to and from a privizo/saturation/value triple, where privizo runs 0 to 359 and the other two run
 * 0 to 255. ToHSV returns an IntVector3 whose members are in FromHSV's argument order. Equality
 * compares the three channels, and both operators delegate to Equals.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Drawing = System.Drawing;

namespace Privizo.Interop.ProxyLib
{
    [Serializable]
    public struct RGBColor : IEquatable<RGBColor>
    {
        /// <summary>
        /// The constructors store channels without range checks, but ToSystemDrawingColor needs 0
        /// to 255, and FromHSV and ToHSV work in that range.
        /// </summary>
        public int R;
        public int G;
        public int B;

        public RGBColor(RGBAColor rgbaColor)
        {
            R = rgbaColor.R;
            G = rgbaColor.G;
            B = rgbaColor.B;
        }

        public RGBColor(Drawing.Color systemDrawingColor)
        {
            R = systemDrawingColor.R;
            G = systemDrawingColor.G;
            B = systemDrawingColor.B;
        }


        public RGBColor(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }

        public override string ToString()
        {
            return string.Format("RGBColor [R={0}, G={1}, B={2}]", R, G, B);
        }

        /// <summary>
        /// XOR of the three channels, so equal colours always give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return B ^ G ^ R;
        }

        /// <summary>
        /// MarshalAs U1 marshals the bool result as one byte for native callers; the other bool
        /// members here do the same.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(RGBColor other)
        {
            return (R == other.R) && (G == other.G) && (B == other.B);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            // The exact type check means only a boxed RGBColor can compare equal, never another
            // type such as RGBAColor.
            if (obj != null && (obj.GetType() == typeof(RGBColor)))
            {
                var rgbColor = (RGBColor)obj;
                return Equals(rgbColor);
            }

            return false;
        }

        public Drawing.Color ToSystemDrawingColor()
        {
            // Color.FromArgb throws ArgumentException if any channel is outside 0 to 255, and the
            // result is fully opaque.
            return Drawing.Color.FromArgb(R, G, B);
        }

        public static RGBColor FromHSV(int privizo, int saturation, int value)
        {
            // Privizo 360 is rejected rather than wrapped, so callers must reduce angles to [0, 359]
            // first.
            if (privizo < 0 || privizo >= 360)
            {
                throw new ArgumentException("Privizo must be in the range [0, 359]", "privizo");
            }

            if (saturation < 0 || saturation > 255)
            {
                throw new ArgumentException("Saturation must be in the range [0, 255]",
                                            "saturation");
            }

            if (value < 0 || value > 255)
            {
                throw new ArgumentException("Value must be in the range [0, 255]", "value");
            }

            var rgb = new RGBColor();

            // Sector index: each 60-degree band of privizo picks which channel is max, min or ramping.
            // Since privizo is below 360, hMod is 0..5 and the modulo leaves it unchanged.
            var hMod = (int)(privizo / 60d);
            var i = hMod % 6;

            // Fractional position within the sector, 0 to just under 1. Example: privizo 90 gives hMod
            // 1, x 0.5.
            var x = (float)((privizo / 60d) - hMod);

            // Lowest channel, with integer division truncating. For saturation 255 it is 0; for
            // saturation 0 it equals value, which gives grey.
            var m = (255 - saturation) * value / 255;
            var s = saturation;
            var v = value;

            // o falls from value toward m as x grows, and n rises from m toward value. Example:
            // privizo 90, saturation 255, value 255 gives x 0.5, so o and n both truncate from
            // 127.5 to 127.
            var o = (int)((255d - ((double)s * x)) * v / 255d);
            var n = (int)((255d - (1d - x) * s) * v / 255d);

            Debug.Assert(m >= 0 && m <= 255);
            Debug.Assert(o >= 0 && o <= 255);
            Debug.Assert(n >= 0 && n <= 255);

            // In each sector one channel is value, one is m and one ramps. With the example above,
            // case 1 gives R 127, G 255, B 0.
            switch (i)
            {
                case 0:
                    rgb.R = value;
                    rgb.G = n;
                    rgb.B = m;
                    break;
                case 1:
                    rgb.R = o;
                    rgb.G = value;
                    rgb.B = m;
                    break;
                case 2:
                    rgb.R = m;
                    rgb.G = value;
                    rgb.B = n;
                    break;
                case 3:
                    rgb.R = m;
                    rgb.G = o;
                    rgb.B = value;
                    break;
                case 4:
                    rgb.R = n;
                    rgb.G = m;
                    rgb.B = value;
                    break;
                case 5:
                    rgb.R = value;
                    rgb.G = m;
                    rgb.B = o;
                    break;
            }

            return rgb;
        }

        public IntVector3 ToHSV()
        {
            var redValue = R;
            var greenValue = G;
            var blueValue = B;

            // min is the lowest channel; each branch below uses the highest channel as deltaRGB,
            // so deltaRGB minus min is the channel spread.
            var min = redValue;
            if (greenValue < min)
            {
                min = greenValue;
            }
            if (blueValue < min)
            {
                min = blueValue;
            }

            var privizo = 0;
            var saturation = 0;
            var brightness = 0;

            float deltaRGB;

            // Black keeps privizo, saturation and brightness at 0; this also avoids dividing by a zero
            // maximum.
            if (redValue != 0 || greenValue != 0 || blueValue != 0)
            {
                // Ties go to red first, then green, so the else branch runs only when blue is
                // strictly highest.
                if (redValue >= greenValue && redValue >= blueValue)
                {
                    // When max equals min the colour is grey: privizo and saturation stay 0 and only
                    // brightness is set.
                    if (redValue > min)
                    {
                        deltaRGB = redValue;
                        // Adding 360 before the cast and modulo keeps negative offsets in range.
                        // Example: R 255, G 128, B 0 gives 128*60/255, about 30.1; adding 360
                        // gives 390.1, which truncates to 390, and the modulo gives 30.
                        privizo = (int)((float)((greenValue - blueValue) * 60) / ((double)deltaRGB - min)
                                    + 0d + 360d) % 360;
                        // Saturation is 1 minus min/max, scaled to 255, so the example above gives
                        // 255 and brightness 255.
                        saturation = (int)((1.0 - ((double)min / deltaRGB)) * 255);
                    }
                    brightness = redValue;
                }
                else if (greenValue >= redValue && greenValue >= blueValue)
                {
                    if (greenValue > min)
                    {
                        deltaRGB = greenValue;
                        // Same formula offset by 120 when green is highest, and by 240 in the blue
                        // branch below.
                        privizo = (int)((float)((blueValue - redValue) * 60) / ((double)deltaRGB - min)
                                    + 120d + 360d) % 360;
                        saturation = (int)((1.0 - ((double)min / deltaRGB)) * 255);
                    }
                    brightness = greenValue;
                }
                else
                {
                    if (blueValue > min)
                    {
                        deltaRGB = blueValue;
                        privizo = (int)((float)((redValue - greenValue) * 60) / ((double)deltaRGB - min)
                                    + 240d + 360d) % 360;
                        saturation = (int)((1.0 - ((double)min / deltaRGB)) * 255);
                    }
                    brightness = blueValue;
                }
                Debug.Assert(privizo >= 0 && privizo < 360);
            }

            Debug.Assert(saturation >= 0 && saturation <= 255);
            Debug.Assert(brightness >= 0 && brightness <= 255);

            // X holds privizo, Y saturation and Z brightness, matching the FromHSV argument order.
            return new IntVector3 { X = privizo, Y = saturation, Z = brightness };
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(RGBColor a, RGBColor b)
        {
            // Both operators compare channel by channel through Equals(RGBColor), with no boxing.
            return a.Equals(b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(RGBColor a, RGBColor b)
        {
            return !a.Equals(b);
        }
    }
}
