namespace Privizo.Interop.ProxyLib
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Unmanaged code version of a Color structure.  This is designed to provide equivalency between 
    /// classes.
    /// </summary>
    [Serializable(), StructLayout(LayoutKind.Sequential)]
    public struct RGBAColor : IEquatable<RGBAColor>
    {

        /// <summary>
        /// The red component of this color.  255 is full red (while 0 is none).
        /// </summary>
        public int R;

        /// <summary>
        /// The green component of this color.  255 is full green (while 0 is none).
        /// </summary>
        public int G;

        /// <summary>
        /// The blue component of this color.  255 is full blue (while 0 is none).
        /// </summary>
        public int B;

        /// <summary>
        /// The alpha (or transparency) component of this color.  255 is fully visible (while 0 is fully transparent);
        /// </summary>
        public int A;


        #region Constructors

        public RGBAColor(RGBColor rgbColor, int alpha)
        {
            R = rgbColor.R;
            G = rgbColor.G;
            B = rgbColor.B;
            A = alpha;
        }

        public RGBAColor(RGBAColor rgbaColor, int newAlpha)
        {
            R = rgbaColor.R;
            G = rgbaColor.G;
            B = rgbaColor.B;
            A = newAlpha;
        }

        /// <summary>
        /// Create an RGBAColor from a System.Drawing.Color.
        /// </summary>
        /// <param name="systemDrawingColor">Color to create</param>
        /// <param name="newAlpha">Alpha to use</param>
        public RGBAColor(System.Drawing.Color systemDrawingColor, int newAlpha)
        {
            R = systemDrawingColor.R;
            G = systemDrawingColor.G;
            B = systemDrawingColor.B;
            // The colour's own alpha is replaced by newAlpha.
            A = newAlpha;
        }

        /// <summary>
        /// Create an RGBAColor from a System.Drawing.Color.
        /// </summary>
        /// <param name="systemDrawingColor">Color to create.</param>
        public RGBAColor(System.Drawing.Color systemDrawingColor)
        {
            R = systemDrawingColor.R;
            G = systemDrawingColor.G;
            B = systemDrawingColor.B;
            A = systemDrawingColor.A;
        }


        public RGBAColor(int r, int g, int b, int a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        #endregion

        #region Object Functions

        public override string ToString()
        {
            // Channels are listed in Color.FromArgb order, alpha first.
            return string.Format("RGBAColor [A={0}, R={1}, G={2}, B={3}]", A, R, G, B);
        }

        public override int GetHashCode()
        {
            // Equal colours hash alike. XOR does not tell channels apart, so R=1,G=0 and R=0,G=1
            // collide.
            return B.GetHashCode() ^ G.GetHashCode() ^ R.GetHashCode() ^ A.GetHashCode();
        }


        public bool Equals (RGBAColor other)
        {
            return (A == other.A && R == other.R && G == other.G && B == other.B);
        }

        public override bool Equals(object obj)
        {

            // Requires an exact type match, so a System.Drawing.Color with the same channels is
            // never equal.
            if (obj == null || !(obj.GetType() == typeof(RGBAColor))) return false;
            else 
            {
                RGBAColor other = (RGBAColor)obj;
                return Equals(other);
            }
        }


        #endregion

        #region Conversions

        /// <summary>
        /// Convert this RGBAColor a System.Drawing.Color equivalency.
        /// </summary>
        /// <returns></returns>
        public Color ToSystemDrawingColor()
        {
            // The int fields accept any value, but FromArgb throws ArgumentException when a
            // component is outside 0..255.
            return Color.FromArgb (A, R, G, B);
        }

        public static RGBAColor FromHSV(int privizo, int saturation, int value, int alpha)
        {
            
            var rgb = RGBColor.FromHSV(privizo, saturation, value);
            // Alpha is not part of HSV and is passed through unchanged.
            return new RGBAColor(rgb, alpha);
        }

        public IntVector3 ToHSV()
        {
            RGBColor tempColor;


            // Only R, G and B are copied, so alpha plays no part in the HSV result.
            tempColor.R = R;
            tempColor.G = G;
            tempColor.B = B;

            return tempColor.ToHSV();
            

        }

        #endregion



        #region Comparison

        public static bool operator == (RGBAColor a, RGBAColor b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(RGBAColor a, RGBAColor b)
        {
            return !a.Equals(b);
        }


        #endregion
    }
}
