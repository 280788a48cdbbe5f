/*
 * Forwards static calls for fixed numeric types to System.Math and adds near-zero tests against
 * adjustable tolerances, with each bool result marshalled as a one-byte value.
 */
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
    public struct Math
    {
        /// <summary>
        /// Both tolerances are mutable statics, so changing one affects every later near-zero test.
        /// </summary>
        public static float EqualToleranceFloat = 0.000001f;

        public static double EqualToleranceDouble = 0.000000001;

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsDarnCloseToZero(double x)
        {
            // The test is inclusive, so -0.000000001 counts as zero, while NaN fails the
            // comparison and yields false.
            return System.Math.Abs(x) <= EqualToleranceDouble;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsDarnCloseToZero(float x)
        {
            var v = System.Math.Abs(x);
            return v <= EqualToleranceFloat;
        }

        public static double Sqrt(double x)
        {
            return System.Math.Sqrt(x);
        }

        public static double Acos(double x)
        {
            return System.Math.Acos(x);
        }

        public static double Atan2(double y, double x)
        {
            return System.Math.Atan2(y, x);
        }

        public static double Floor(double x)
        {
            return System.Math.Floor(x);
        }

        public static double Round(double x)
        {
            // Midpoints round to the nearest even number, so 2.5 gives 2 and 3.5 gives 4.
            return System.Math.Round(x);
        }

        public static int Abs(int x)
        {
            // int.MinValue has no positive counterpart, so System.Math.Abs throws
            // OverflowException for it.
            return System.Math.Abs(x);
        }

        public static long Abs(long x)
        {
            return System.Math.Abs(x);
        }

        public static double Abs(double x)
        {
            return System.Math.Abs(x);
        }

        public static int Min(int a, int b)
        {
            return System.Math.Min(a, b);
        }

        public static float Min(float a, float b)
        {
            return System.Math.Min(a, b);
        }

        public static int Max(int a, int b)
        {
            return System.Math.Max(a, b);
        }

        public static float Max(float a, float b)
        {
            return System.Math.Max(a, b);
        }
    }
}
