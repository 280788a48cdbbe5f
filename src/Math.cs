using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
    public struct Math
    {
        /// <summary>
        /// Both tolerances are mutable statics, so changing one affects every later check in the
        /// process.
        /// </summary>
        public static float EqualToleranceFloat = 0.000001f;

        public static double EqualToleranceDouble = 0.000000001;

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsDarnCloseToZero(double x)
        {
            // The bound is inclusive, so exactly 1e-9 counts as zero. NaN never does, because
            // comparisons with NaN are false.
            return System.Math.Abs(x) <= EqualToleranceDouble;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsDarnCloseToZero(float x)
        {
            var v = System.Math.Abs(x);
            return v <= EqualToleranceFloat;
        }
    }
}
