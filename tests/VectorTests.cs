/*
 * Exercises the library's vector structs with facts on DoubleVector3, FloatVector3, IntVector3 and
 * the bool vectors, and theories that run the integer vectors of each component count through
 * shared rules. Further facts cover wrapping, truncation, wide dot products, grid indexing,
 * interpolation and tolerance comparison. The integer theories work through dynamic. Make builds a
 * vector of a given type from long values, and Wrap casts each value to the component type
 * unchecked, so expected values wrap the way the vectors do. CheckCommonRules compares operator,
 * method and indexer results against those expectations. Component type and count are read by
 * reflection from the public fields X, Z and T.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Vector arithmetic for every element type.
    /// </summary>
    public class VectorTests
    {
        /// <summary>
        /// Tolerance for FairlyEqual where double results carry rounding, as with 2/7.
        /// </summary>
        private const double Precision = 1e-12;

        [Fact]
        public void ACallerWorksWithThreeDimensionalVectors()
        {
            var a = new DoubleVector3(1, 2, 3);
            var b = new DoubleVector3(4, 5, 6);

            // (2*6 - 3*5, 3*4 - 1*6, 1*5 - 2*4)
            Assert.Equal(new DoubleVector3(-3, 6, -3), a.CrossProduct(b));
            // The dot product is 1*4 + 2*5 + 3*6 = 32.
            Assert.Equal(32.0, a.DotProduct(b));
            Assert.Equal(new DoubleVector3(5, 7, 9), a + b);
            Assert.Equal(new DoubleVector3(3, 3, 3), b - a);
            Assert.Equal(new DoubleVector3(2, 4, 6), a * 2);
            Assert.Equal(new DoubleVector3(2, 2.5, 3), b / 2);
            Assert.Equal(new DoubleVector3(-1, -2, -3), -a);
            // The length of (2,3,6) is sqrt(4+9+36) = 7, a whole number, so exact equality holds,
            // and Normalize divides each component by 7.
            Assert.Equal(7.0, new DoubleVector3(2, 3, 6).Length);
            Assert.True(new DoubleVector3(2, 3, 6).Normalize().FairlyEqual(new DoubleVector3(2 / 7.0, 3 / 7.0, 6 / 7.0), Precision));
            Assert.Equal("{X=1, Y=2, Z=3}", a.ToString());
        }

        // The integer vectors, by component count. Each is its own struct with its own code.
        public static IEnumerable<object[]> IntegerVectors2 => Rows(typeof(ByteVector2), typeof(SByteVector2), typeof(UShortVector2),
            typeof(IntVector2), typeof(UIntVector2), typeof(LongVector2), typeof(ULongVector2));

        /// <summary>
        /// IntVector3 is not in this list; IntVector3ComparesEveryComponent checks it on its own.
        /// </summary>
        public static IEnumerable<object[]> IntegerVectors3 => Rows(typeof(ByteVector3), typeof(ShortVector3), typeof(UShortVector3),
            typeof(UIntVector3), typeof(LongVector3), typeof(ULongVector3));

        public static IEnumerable<object[]> IntegerVectors4 => Rows(typeof(ByteVector4), typeof(ShortVector4), typeof(UShortVector4),
            typeof(IntVector4), typeof(UIntVector4), typeof(LongVector4), typeof(ULongVector4));

        /// <summary>
        /// Wraps each type as a one-element row, the shape MemberData needs for a theory that takes
        /// a single Type.
        /// </summary>
        private static IEnumerable<object[]> Rows(params Type[] types)
        {
            return types.Select(t => new object[] { t });
        }

        /// <summary>
        /// Builds a vector of the given type; a value outside the component type wraps, as the
        /// vectors' own unchecked arithmetic does.
        /// </summary>
        private static dynamic Make(Type type, params long[] values)
        {
            // The component type is read from the public field X. Activator then picks the
            // constructor from the runtime argument types, so each argument has to be exactly the
            // component type, which Wrap provides.
            Type component = type.GetField("X").FieldType;
            object[] args = values.Select(v => (object)Wrap(component, v)).ToArray();
            return Activator.CreateInstance(type, args);
        }

        /// <summary>
        /// Casts inside unchecked, so -3 as byte gives 253 and -1 as uint gives uint.MaxValue. The
        /// result holds the exact component type behind dynamic. A long component, or any type not
        /// listed, gets the long back unchanged.
        /// </summary>
        private static dynamic Wrap(Type component, long v)
        {
            unchecked
            {
                if (component == typeof(byte)) return (byte)v;
                if (component == typeof(sbyte)) return (sbyte)v;
                if (component == typeof(short)) return (short)v;
                if (component == typeof(ushort)) return (ushort)v;
                if (component == typeof(int)) return (int)v;
                if (component == typeof(uint)) return (uint)v;
                if (component == typeof(ulong)) return (ulong)v;
                return v;
            }
        }

        /// <summary>
        /// Signed means an sbyte, short, int or long component; only these get the negation checks
        /// below.
        /// </summary>
        private static bool IsSigned(Type type)
        {
            Type component = type.GetField("X").FieldType;
            return component == typeof(sbyte) || component == typeof(short) || component == typeof(int) || component == typeof(long);
        }

        /// <summary>
        /// What every integer vector shares: exact sums, truncating scale and division, wrapping
        /// below zero for the unsigned types, double results for length, angles and Normalize,
        /// an indexer that rejects other indices, exact equality and the "{X=.., ..}" text.
        /// </summary>
        private static void CheckCommonRules(Type type, long[] a, long[] b, long[] bMinusA, long[] aMinusB)
        {
            dynamic va = Make(type, a);
            dynamic vb = Make(type, b);
            // Expected values are computed in long and only wrapped when Make builds the expected
            // vector, which mirrors the vectors' own wrapping.
            long[] sum = a.Zip(b, (x, y) => x + y).ToArray();

            Assert.Equal(Make(type, sum), va + vb);
            Assert.Equal(Make(type, sum), va.Add(vb));
            // The caller passes both differences. The negative entries of aMinusB wrap for
            // unsigned types, so for UIntVector2, (3,4) - (5,7) expects (uint.MaxValue - 1,
            // uint.MaxValue - 2).
            Assert.Equal(Make(type, bMinusA), vb - va);
            Assert.Equal(Make(type, aMinusB), va - vb);
            Assert.Equal(Make(type, a.Select(x => x * 2).ToArray()), va * 2);
            Assert.Equal(Make(type, a.Select(x => x * 2).ToArray()), 2 * va);
            // Scale by a double truncates toward zero: 1 * 1.5 gives 1, 3 * 1.5 gives 4.
            Assert.Equal(Make(type, a.Select(x => (long)(x * 1.5)).ToArray()), va * 1.5);
            Assert.Equal(Make(type, a.Select(x => (long)(x * 1.5)).ToArray()), 1.5 * va);
            // Integer division by 2 truncates in long, so 5/2 expects 2 and 7/2 expects 3.
            // Dividing by 2.0 casts the double quotient back and must give the same.
            Assert.Equal(Make(type, b.Select(x => x / 2).ToArray()), vb / 2);
            Assert.Equal(Make(type, b.Select(x => (long)(x / 2.0)).ToArray()), vb / 2.0);
            // The dot product is compared as a double, whatever type the vector returns, against
            // the long sum of products.
            Assert.Equal((double)a.Zip(b, (x, y) => x * y).Sum(), (double)va.DotProduct(vb));
            // Theta is compared to Atan2(Y, X) to 12 decimal places; for the two-component sample
            // (3,4) that is about 0.927.
            Assert.Equal(System.Math.Atan2(a[1], a[0]), (double)va.Theta, 12);
            if (IsSigned(type))
            {
                Assert.Equal(Make(type, a.Select(x => -x).ToArray()), -va);
                Assert.Equal(Make(type, a.Select(x => -x).ToArray()), va.Negate());
            }

            // The indexer reads X, Y, Z, T in order. Both sides are boxed, so Assert.Equal gets
            // two objects of the component type.
            for (int i = 0; i < a.Length; i++)
                Assert.Equal((object)Wrap(type.GetField("X").FieldType, a[i]), (object)va[i]);
            // One past the last index and -1 must throw ArgumentOutOfRangeException when read, and
            // one past the last must also throw when written.
            Assert.Throws<ArgumentOutOfRangeException>(() => va[a.Length]);
            Assert.Throws<ArgumentOutOfRangeException>(() => va[-1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => { va[a.Length] = va[0]; });

            // Equality is exact per component. Equals(object) is false for an array holding the
            // same numbers and for null, and equal vectors must box to equal hashes.
            Assert.True(va == Make(type, a));
            Assert.False(va != Make(type, a));
            Assert.True(va != vb);
            Assert.True(va.Equals((object)Make(type, a)));
            Assert.False(va.Equals((object)a));
            Assert.False(va.Equals((object)null));
            Assert.Equal(((object)Make(type, a)).GetHashCode(), ((object)va).GetHashCode());
            // ToString names only as many components as the vector has, joined by comma and space,
            // as in {X=3, Y=4}.
            string[] names = { "X", "Y", "Z", "T" };
            Assert.Equal("{" + string.Join(", ", a.Select((x, i) => names[i] + "=" + x)) + "}", va.ToString());
        }

        [Theory]
        [MemberData(nameof(IntegerVectors2))]
        public void TwoComponentIntegerVectors(Type type)
        {
            // a = (3,4) and b = (5,7) give b - a = (2,3) and a - b = (-2,-3), which wraps for
            // unsigned components.
            CheckCommonRules(type, new long[] { 3, 4 }, new long[] { 5, 7 }, new long[] { 2, 3 }, new long[] { -2, -3 });

            // (3,4) is a 3-4-5 triangle, so Length is exactly 5 and Normalize returns the
            // DoubleVector2 (0.6, 0.8).
            dynamic v = Make(type, 3, 4);
            Assert.Equal(5.0, (double)v.Length);
            DoubleVector2 unit = v.Normalize();
            Assert.True(unit.FairlyEqual(new DoubleVector2(0.6, 0.8), Precision));

            // Setting index 1 to 9 leaves X at 3. Assign then replaces both components, and
            // AssignSingle sets every component to one value.
            v[1] = Wrap(type.GetField("X").FieldType, 9);
            Assert.Equal(Make(type, 3, 9), v);
            v.Assign(Wrap(type.GetField("X").FieldType, 6), Wrap(type.GetField("X").FieldType, 8));
            Assert.Equal(Make(type, 6, 8), v);
            v.AssignSingle(Wrap(type.GetField("X").FieldType, 2));
            Assert.Equal(Make(type, 2, 2), v);
        }

        [Theory]
        [MemberData(nameof(IntegerVectors3))]
        public void ThreeComponentIntegerVectors(Type type)
        {
            // For unsigned types the -3 components of a - b wrap.
            CheckCommonRules(type, new long[] { 1, 2, 3 }, new long[] { 4, 5, 6 }, new long[] { 3, 3, 3 }, new long[] { -3, -3, -3 });

            dynamic a = Make(type, 1, 2, 3);
            dynamic b = Make(type, 4, 5, 6);
            // Negative components wrap for the unsigned types.
            Assert.Equal(Make(type, -3, 6, -3), a.CrossProduct(b));
            // Swapping the operands negates the cross product, giving (3,-6,3).
            Assert.Equal(Make(type, 3, -6, 3), b.CrossProduct(a));

            // (2,3,6) has length 7. Phi is compared to acos(Z / Length) = acos(6/7), a vector
            // along X gives pi/2, and the zero vector throws InvalidOperationException for both
            // Phi and Normalize.
            dynamic v = Make(type, 2, 3, 6);
            Assert.Equal(7.0, (double)v.Length);
            Assert.Equal(System.Math.Acos(6 / 7.0), (double)v.Phi, 12);
            Assert.Equal(System.Math.PI / 2, (double)Make(type, 1, 0, 0).Phi, 12);
            Assert.Throws<InvalidOperationException>(() => (double)Make(type, 0, 0, 0).Phi);
            DoubleVector3 unit = v.Normalize();
            Assert.True(unit.FairlyEqual(new DoubleVector3(2 / 7.0, 3 / 7.0, 6 / 7.0), Precision));
            Assert.Throws<InvalidOperationException>(() => Make(type, 0, 0, 0).Normalize());

            // Index 2 writes Z.
            v[2] = Wrap(type.GetField("X").FieldType, 9);
            Assert.Equal(Make(type, 2, 3, 9), v);
            Type c = type.GetField("X").FieldType;
            v.Assign(Wrap(c, 7), Wrap(c, 8), Wrap(c, 9));
            Assert.Equal(Make(type, 7, 8, 9), v);
            v.AssignSingle(Wrap(c, 4));
            Assert.Equal(Make(type, 4, 4, 4), v);
        }

        [Theory]
        [MemberData(nameof(IntegerVectors4))]
        public void FourComponentIntegerVectors(Type type)
        {
            // b is chosen so that b - a is (4,5,6,7); the negatives of a - b wrap for unsigned
            // components.
            CheckCommonRules(type, new long[] { 1, 2, 3, 4 }, new long[] { 5, 7, 9, 11 }, new long[] { 4, 5, 6, 7 }, new long[] { -4, -5, -6, -7 });

            // (1,2,2,4) has length sqrt(1+4+4+16) = 5, so the unit vector is (0.2, 0.4, 0.4, 0.8).
            dynamic v = Make(type, 1, 2, 2, 4);
            Assert.Equal(5.0, (double)v.Length);
            DoubleVector4 unit = v.Normalize();
            Assert.True(unit.FairlyEqual(new DoubleVector4(0.2, 0.4, 0.4, 0.8), Precision));

            Type c = type.GetField("X").FieldType;
            // Index 3 writes T.
            v[3] = Wrap(c, 9);
            Assert.Equal(Make(type, 1, 2, 2, 9), v);
            v.Assign(Wrap(c, 5), Wrap(c, 6), Wrap(c, 7), Wrap(c, 8));
            Assert.Equal(Make(type, 5, 6, 7, 8), v);
            v.AssignSingle(Wrap(c, 3));
            Assert.Equal(Make(type, 3, 3, 3, 3), v);
        }

        [Fact]
        public void ByteVectorsWrapModulo256()
        {
            // 200 + 100 = 300 keeps its low byte, 44; 100 * 3 = 300 likewise.
            Assert.Equal(new ByteVector2(44, 0), new ByteVector2(200, 0) + new ByteVector2(100, 0));
            // 100 * 3 = 300 wraps to 44, while 10 * 3 = 30 stays as it is.
            Assert.Equal(new ByteVector2(44, 30), new ByteVector2(100, 10) * 3);
            // 100 * 2.6 = 260 truncates, then keeps 8 bits: 4.
            Assert.Equal(new ByteVector2(4, 2), new ByteVector2(100, 1) * 2.6);
            // 10 - 20 = -10 keeps its low byte, 256 - 10 = 246.
            Assert.Equal(new ByteVector3(246, 0, 1), new ByteVector3(10, 0, 1) - new ByteVector3(20, 0, 0));
        }

        [Fact]
        public void UnsignedVectorsWrapBelowZero()
        {
            // 0 - 1 wraps to uint.MaxValue, and below it 1 - 3 = -2 wraps to ulong.MaxValue - 1.
            Assert.Equal(new UIntVector2(uint.MaxValue, 0), new UIntVector2(0, 1) - new UIntVector2(1, 1));
            Assert.Equal(new ULongVector3(ulong.MaxValue - 1, 0, 0), new ULongVector3(1, 0, 0) - new ULongVector3(3, 0, 0));
            Assert.Equal(new UShortVector4(ushort.MaxValue, 0, 0, 0), new UShortVector4(0, 0, 0, 0) - new UShortVector4(1, 0, 0, 0));
            // (0,1,0) x (1,0,0) = (0,0,-1), which wraps.
            Assert.Equal(new UIntVector3(0, 0, uint.MaxValue), new UIntVector3(0, 1, 0).CrossProduct(new UIntVector3(1, 0, 0)));
        }

        // 70000 * 70000 = 4.9e9 is past uint, and three of 30000 * 30000 make 2.7e9, past int.
        [Theory]
        [InlineData(typeof(UIntVector2), 70000, 9.8e9)]
        [InlineData(typeof(UIntVector3), 70000, 14.7e9)]
        [InlineData(typeof(UIntVector4), 70000, 19.6e9)]
        [InlineData(typeof(IntVector2), 70000, 9.8e9)]
        [InlineData(typeof(IntVector4), 70000, 19.6e9)]
        [InlineData(typeof(ShortVector3), 30000, 2.7e9)]
        [InlineData(typeof(ShortVector4), 30000, 3.6e9)]
        public void DotProductsOfLargeComponentsDoNotWrap(Type type, long component, double expected)
        {
            // The component count comes from which public fields exist: T means 4, Z means 3,
            // otherwise 2. Every component is equal, so the expected dot product is count times
            // component squared, for example 3 * 30000^2 = 2.7e9.
            int count = type.GetField("T") != null ? 4 : type.GetField("Z") != null ? 3 : 2;
            dynamic v = Make(type, Enumerable.Repeat(component, count).ToArray());
            // Compared as a double. The same sum computed in the component type would overflow it.
            Assert.Equal(expected, (double)v.DotProduct(v));
        }

        [Fact]
        public void SignedVectorsTruncateTowardZero()
        {
            // -3 * 0.5 = -1.5 becomes -1, not -2.
            Assert.Equal(new IntVector4(1, -1, 0, 0), new IntVector4(3, -3, 0, 0).Scale(0.5));
            // Integer division also truncates toward zero: -7/2 gives -3 and 7/2 gives 3.
            Assert.Equal(new LongVector2(-3, 3), new LongVector2(-7, 7) / 2);
            // -128/2.0 = -64 and 127/2.0 = 63.5 truncates to 63; both fit in sbyte.
            Assert.Equal(new SByteVector2(-64, 63), new SByteVector2(-128, 127) / 2.0);
        }

        [Fact]
        public void IntVector2MapsGridIndices()
        {
            // A grid 4 wide: (1, 2) is 4 * 2 + 1 = 9 and back.
            var grid = new IntVector2(4, 3);

            // The flat index is the grid's X, as width, times y plus x; the grid's Y plays no part
            // in these cases.
            Assert.Equal(9, grid.GetIndex1D(1, 2));
            Assert.Equal(9, grid.GetIndex1D(new IntVector2(1, 2)));
            // GetIndex2D inverts it: 9 gives x = 9 % 4 = 1 and y = 9 / 4 = 2, and 3 gives (3, 0).
            Assert.Equal(new IntVector2(1, 2), grid.GetIndex2D(9));
            Assert.Equal(new IntVector2(3, 0), grid.GetIndex2D(3));
            // A width of 0 makes the integer division throw DivideByZeroException.
            Assert.Throws<DivideByZeroException>(() => new IntVector2(0, 3).GetIndex2D(9));
        }

        [Fact]
        public void FloatingVectorsInterpolateAndCompareWithinATolerance()
        {
            // 0.25 of the way from (0,0,0) to (10,20,30); 2 extrapolates past the end.
            Assert.Equal(new DoubleVector3(2.5, 5, 7.5), new DoubleVector3(0, 0, 0).Interpolate(new DoubleVector3(10, 20, 30), 0.25));
            // A factor of 2 goes twice the step from the start: (0,0) + 2 * (10,-1) = (20,-2).
            Assert.Equal(new DoubleVector2(20, -2), new DoubleVector2(0, 0).Interpolate(new DoubleVector2(10, -1), 2));
            Assert.Equal(new DoubleVector4(1, 2, 3, 4), new DoubleVector4(0, 0, 0, 0).Interpolate(new DoubleVector4(4, 8, 12, 16), 0.25));
            Assert.Equal(new FloatVector2(5, 10), new FloatVector2(0, 0).Interpolate(new FloatVector2(10, 20), 0.5f));
            Assert.Equal(new FloatVector4(1, 2, 3, 4), new FloatVector4(0, 0, 0, 0).Interpolate(new FloatVector4(4, 8, 12, 16), 0.25f));

            // A distance of exactly epsilon passes: (3,4) is 5 from the origin.
            Assert.True(new DoubleVector2(0, 0).FairlyEqual(new DoubleVector2(3, 4), 5));
            // A distance just over epsilon fails. A negative epsilon of -5 still passes at
            // distance 5, as the DoubleVector3 case below shows.
            Assert.False(new DoubleVector2(0, 0).FairlyEqual(new DoubleVector2(3, 4), 4.9));
            Assert.True(new DoubleVector3(0, 0, 0).FairlyEqual(new DoubleVector3(0, 3, 4), -5));
            Assert.False(new DoubleVector3(0, 0, 0).FairlyEqual(new DoubleVector3(0, 3, 4), 4.9));
            Assert.True(new DoubleVector4(0, 0, 0, 0).FairlyEqual(new DoubleVector4(0, 0, 3, 4), 5));
            Assert.False(new DoubleVector4(0, 0, 0, 0).FairlyEqual(new DoubleVector4(0, 0, 3, 4), 4.9));
            Assert.True(new FloatVector2(0, 0).FairlyEqual(new FloatVector2(4, 3), 5));
            Assert.False(new FloatVector2(0, 0).FairlyEqual(new FloatVector2(4, 3), 4.9f));
            Assert.True(new FloatVector4(0, 0, 0, 0).FairlyEqual(new FloatVector4(3, 0, 0, 4), 5));
            Assert.False(new FloatVector4(0, 0, 0, 0).FairlyEqual(new FloatVector4(3, 0, 0, 4), 4.9));
        }

        [Fact]
        public void FloatingVectorArithmetic()
        {
            var f2 = new FloatVector2(3, 4);
            Assert.Equal(new FloatVector2(4, 6), f2 + new FloatVector2(1, 2));
            Assert.Equal(new FloatVector2(2, 2), f2 - new FloatVector2(1, 2));
            // Dividing float components by an int keeps the fraction, so 3/2 gives 1.5.
            Assert.Equal(new FloatVector2(1.5f, 2), f2 / 2);
            Assert.Equal(new FloatVector2(6, 8), 2 * f2);
            Assert.Equal(new FloatVector2(-3, -4), -f2);
            Assert.True(f2.Normalize().FairlyEqual(new FloatVector2(0.6f, 0.8f), 1e-6f));
            Assert.Equal(5.0, f2.Length);
            Assert.Equal(25.0, f2.DotProduct(new FloatVector2(3, 4)));
            // Conversions to and from System.Drawing PointF and SizeF carry X and Y over as they
            // are.
            Assert.Equal(new PointF(3, 4), f2.ToSystemDrawingPointF());
            Assert.Equal(new SizeF(3, 4), f2.ToSystemDrawingSizeF());
            Assert.Equal(f2, new FloatVector2(new PointF(3, 4)));
            Assert.Equal(f2, new FloatVector2(new SizeF(3, 4)));
            // The zero vector cannot be normalized and throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new FloatVector2(0, 0).Normalize());

            var f4 = new FloatVector4(1, 2, 2, 4);
            Assert.Equal(new FloatVector4(2, 4, 4, 8), f4 + f4);
            Assert.Equal(new FloatVector4(0, 1, 1, 3), f4 - new FloatVector4(1, 1, 1, 1));
            Assert.Equal(new FloatVector4(0.5f, 1, 1, 2), f4 / 2);
            Assert.Equal(new FloatVector4(-1, -2, -2, -4), -f4);
            Assert.True(f4.Normalize().FairlyEqual(new FloatVector4(0.2f, 0.4f, 0.4f, 0.8f), 1e-6));
            Assert.Equal(25.0, f4.DotProduct(f4));
            Assert.Equal(4.0f, f4[3]);

            var d2 = new DoubleVector2(3, 4);
            Assert.Equal(new DoubleVector2(1.5, 2), d2 / 2);
            Assert.Equal(new DoubleVector2(-3, -4), -d2);
            Assert.True(d2.Normalize().FairlyEqual(new DoubleVector2(0.6, 0.8), Precision));
            // Theta is Atan2(Y, X), here Atan2(4, 3).
            Assert.Equal(System.Math.Atan2(4, 3), d2.Theta, 12);
            Assert.Equal(new PointF(3, 4), d2.ToSystemDrawingPointF());

            var d4 = new DoubleVector4(1, 2, 2, 4);
            Assert.Equal(new DoubleVector4(3, 6, 6, 12), d4 * 3);
            Assert.Equal(new DoubleVector4(0, 1, 1, 3), d4 - new DoubleVector4(1, 1, 1, 1));
            Assert.Equal(new DoubleVector4(0.5, 1, 1, 2), d4 / 2);
            Assert.Equal(5.0, d4.Length);
            Assert.True(d4.Normalize().FairlyEqual(new DoubleVector4(0.2, 0.4, 0.4, 0.8), Precision));
            Assert.Equal(25.0, d4.DotProduct(d4));
            // Four-component text names the fourth component T.
            Assert.Equal("{X=1, Y=2, Z=2, T=4}", d4.ToString());

            var d3 = new DoubleVector3(0, 0, 2);
            // Phi measures from the Z axis: 0 for (0,0,2) and pi/2 for (1,0,0).
            Assert.Equal(0.0, d3.Phi);
            Assert.Equal(System.Math.PI / 2, new DoubleVector3(1, 0, 0).Phi);
            Assert.Throws<InvalidOperationException>(() => new DoubleVector3(0, 0, 0).Phi);
            Assert.Throws<InvalidOperationException>(() => new DoubleVector3(0, 0, 0).Normalize());
            // Multiply takes one factor per component: (1*2, 2*3, 3*4).
            Assert.Equal(new DoubleVector3(2, 6, 12), new DoubleVector3(1, 2, 3).Multiply(2, 3, 4));
        }

        [Fact]
        public void NaNComponentsMakeAVectorUnequalToItself()
        {
            var nan = new DoubleVector3(double.NaN, 0, 0);
            // NaN never equals NaN, so == on a vector with a NaN component is false even against
            // itself.
            Assert.False(nan == nan);
            // 0 and -0 compare equal as floats, so the vectors compare equal too.
            Assert.True(new FloatVector4(0, 0, 0, 0) == new FloatVector4(-0f, 0, 0, 0));
        }

        [Fact]
        public void FloatVector3NormalizesAndCrosses()
        {
            // FloatVector3 is built with an object initializer on its public fields.
            var v = new FloatVector3 { X = 3, Y = 0, Z = 4 };

            Assert.Equal(5.0, v.Length);
            // The normalized (0.6, 0, 0.8) is compared with exact equality, not FairlyEqual.
            Assert.Equal(new FloatVector3 { X = 0.6f, Y = 0, Z = 0.8f }, v.Normalize());
            // A default FloatVector3 is all zero, so Normalize throws.
            Assert.Throws<InvalidOperationException>(() => new FloatVector3().Normalize());
            Assert.Equal(new FloatVector3 { X = -3, Y = 6, Z = -3 },
                new FloatVector3 { X = 1, Y = 2, Z = 3 }.CrossProduct(new FloatVector3 { X = 4, Y = 5, Z = 6 }));
            Assert.Equal("{X=3, Y=0, Z=4}", v.ToString());
            // Equals(object) is false for a DoubleVector3 that holds the same numbers.
            Assert.False(v.Equals((object)new DoubleVector3(3, 0, 4)));
        }

        [Fact]
        public void BoolVectorsCompareEveryComponent()
        {
            // Each unequal pair differs in exactly one component, so a component left out of ==
            // would show up.
            Assert.True(new BoolVector2(true, false) == new BoolVector2(true, false));
            Assert.True(new BoolVector2(true, false) != new BoolVector2(true, true));
            Assert.True(new BoolVector3(true, false, true) == new BoolVector3(true, false, true));
            Assert.True(new BoolVector3(true, false, true) != new BoolVector3(true, false, false));
            Assert.True(new BoolVector4(false, false, false, true) == new BoolVector4(false, false, false, true));
            Assert.True(new BoolVector4(false, false, false, true) != new BoolVector4(false, false, true, true));
            Assert.True(new BoolVector4(true, true, true, true).Equals(new BoolVector4(true, true, true, true)));
        }
            [Fact]
        public void IntVector3ComparesEveryComponent()
        {
            var v = new IntVector3 { X = 1, Y = 2, Z = 3 };

            Assert.True(v == new IntVector3 { X = 1, Y = 2, Z = 3 });
            Assert.True(v != new IntVector3 { X = 1, Y = 2, Z = 4 });
            // Each inequality changes a single component.
            Assert.True(v != new IntVector3 { X = 0, Y = 2, Z = 3 });
            Assert.True(v != new IntVector3 { X = 1, Y = 0, Z = 3 });
            Assert.True(v.Equals((object)new IntVector3 { X = 1, Y = 2, Z = 3 }));
            Assert.False(v.Equals((object)new UIntVector3(1, 2, 3)));
            Assert.Equal(new IntVector3 { X = 1, Y = 2, Z = 3 }.GetHashCode(), v.GetHashCode());
            // Reordering the components must change the hash, so a plain sum of 1, 2 and 3, which
            // is 6 either way, would fail.
            Assert.NotEqual(new IntVector3 { X = 3, Y = 2, Z = 1 }.GetHashCode(), v.GetHashCode());
            Assert.Equal("{X=1, Y=2, Z=3}", v.ToString());
        }
    }
}
