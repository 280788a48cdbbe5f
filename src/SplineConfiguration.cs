using System.Diagnostics;

namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    /// Information about how to interpret a spline defined by a set of control points.
    /// </summary>
    public struct SplineConfiguration
    {
        /// <summary>
        /// Whether or not to wrap at the ends of the spline in parametric dimension U.
        /// </summary>
        public bool IsClosedU;

        /// <summary>
        /// Whether or not to wrap at the ends of the spline in parametric dimension V.
        /// </summary>
        public bool IsClosedV;

        /// <summary>
        /// Whether the spline should pass exactly through the control points at the beginning and end of the chain.
        /// </summary>
        public bool IsInterpolateEnds;

        /// <summary>
        /// The number of control points to use for a local spline fit in dimension U (typically 2, 3 or 4)
        /// </summary>
        public int DegreeU;

        /// <summary>
        /// The number of control points to use for a local spline fit in dimension V (typically 2, 3 or 4)
        /// </summary>
        public int DegreeV;

        /// <summary>
        /// The type of spline to fit to the control points.
        /// </summary>
        /// <seealso>SplineType</seealso>
        public SplineType Type;

        /// <summary>
        /// Pack this information into a 16-bit integer.
        /// </summary>
        /// <param name="splineConfiguration">A spline configuration to pack into an int.</param>
        /// <returns>The information packed into an int.</returns>
        public static ushort Pack(SplineConfiguration splineConfiguration)
        {
            // Layout, high to low: bit 15 closed U, bit 14 closed V, bit 13 interpolate ends, bit
            // 12 unused, bits 11-8 DegreeV, 7-4 DegreeU, 3-0 Type. For example, closed U with both
            // degrees 3 and Type 1 gives 0x8000 | 0x0300 | 0x0030 | 0x1 = 0x8331.
            ushort retval = 0;

            // Plain assignment is enough here because retval is still zero.
            if (splineConfiguration.IsClosedU) { retval = 0x8000; }
            if (splineConfiguration.IsClosedV) { retval |= 0x4000; }
            if (splineConfiguration.IsInterpolateEnds) { retval |= 0x2000; }

            // Debug.Assert runs only in debug builds. In release, a degree of 16 or more, or a
            // negative one, is not caught and spills into the flag bits above its field.
            Debug.Assert(splineConfiguration.DegreeV < 16);
            retval |= (ushort)(splineConfiguration.DegreeV << 8);

            Debug.Assert(splineConfiguration.DegreeU < 16);
            retval |= (ushort)(splineConfiguration.DegreeU << 4);

            // Type shares the low nibble directly, so enum values must stay within 0-15.
            Debug.Assert(((int)splineConfiguration.Type) < 16);
            retval |= (ushort)splineConfiguration.Type;

            return retval;
        }

        /// <summary>
        /// Given a 16-bit integer, unpack the information about the spline.
        /// </summary>
        /// <param name="config">A packed representation of spline configuration.</param>
        /// <returns>A more convenient representation of the spline configuration.</returns>
        public static SplineConfiguration Unpack(ushort config)
        {
            SplineConfiguration retval = new SplineConfiguration();

            retval.IsClosedU = (0x8000 & config) != 0;
            retval.IsClosedV = (0x4000 & config) != 0;
            retval.IsInterpolateEnds = (0x2000 & config) != 0;

            // Each mask keeps exactly four bits, so unpacked degrees are always 0-15. Bit 12 is
            // ignored.
            retval.DegreeV = ((0x0f00 & config) >> 8);
            Debug.Assert(retval.DegreeV < 16); // Just checking for an error.

            retval.DegreeU = ((0x00f0 & config) >> 4);
            Debug.Assert(retval.DegreeU < 16); // Just checking for an error.

            retval.Type = (SplineType)(0x0f & config);
            Debug.Assert((int)retval.Type < 16); // Just checking for an error.

            return retval;
        }
    }
}
