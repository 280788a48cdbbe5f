/*
 * Checks the matrix types by building matrices from axis values, from Euler angles, or from
 * position, orientation and scale, and comparing what the methods return with hand-worked results.
 * In both sizes the first three constructor values are what the X axis maps to, and in the 4x4
 * case the last four are the translation column T. The tests cover inversion and its singular
 * case, reading and replacing position, orientation and scale, Normalize, and Euler angle round
 * trips including the gimbal angles. They also fix the order in which Multiply applies two
 * rotations. Math here is the library's own class with tolerance checks, so System.Math is written
 * out where PI is needed.
 */
using System;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Matrix algebra.
    /// </summary>
    public class MatrixTests
    {
        private static DoubleVector3 V(double x, double y, double z)
        {
            return new DoubleVector3(x, y, z);
        }

        /// <summary>
        /// Compares after rounding to nine decimal places, for values that come back through
        /// trigonometry.
        /// </summary>
        private static void AssertNear(double expected, double actual)
        {
            Assert.Equal(expected, actual, 9);
        }

        [Fact]
        public void AFourByFourMatrixTimesItsInverseIsTheIdentity()
        {
            var matrix = new DoubleMatrix4x4();
            // Position (1,2,3), a rotation from Euler angles and the unequal scales (2,3,4) give a
            // matrix with translation, rotation and non-uniform scale at once, so the inverse has
            // to undo all three.
            matrix.SetPositionOrientationScale(V(1, 2, 3), DoubleMatrix3x3.FromEulerAngles(0.3, 0.2, 0.1), V(2, 3, 4));

            DoubleMatrix4x4 inverse = matrix.GetInverted();
            // A matrix and its inverse give the identity whichever side the multiplication is on,
            // so the check holds for either order PreMultiplyWith uses.
            DoubleMatrix4x4 product = matrix.PreMultiplyWith(inverse);

            var identity = new DoubleMatrix4x4();
            identity.SetUnit();
            for (int column = 0; column < 4; column++)
            {
                // The columns are reached as X, Y, Z and T, so the loop picks the matching one
                // from each matrix and compares it within 1e-12.
                DoubleVector4 actual = column == 0 ? product.X : column == 1 ? product.Y : column == 2 ? product.Z : product.T;
                DoubleVector4 expected = column == 0 ? identity.X : column == 1 ? identity.Y : column == 2 ? identity.Z : identity.T;
                Assert.True(actual.FairlyEqual(expected, 1e-12), actual.ToString());
            }
            // The point (1, 1, 1) goes out and back again.
            DoubleVector3 there = V(1, 1, 1).HomogeneousMultiply(matrix);
            Assert.True(there.HomogeneousMultiply(inverse).FairlyEqual(V(1, 1, 1), 1e-12));
        }

        [Fact]
        public void ASingularMatrixInvertsToZero()
        {
            // Column Z is twice column X.
            var singular = new DoubleMatrix4x4(1, 2, 3, 0, 0, 1, 0, 0, 2, 4, 6, 0, 5, 6, 7, 1);

            // GetInverted returns the all-zero default matrix when no inverse exists, rather than
            // throwing.
            Assert.Equal(new DoubleMatrix4x4(), singular.GetInverted());
        }

        [Fact]
        public void PositionOrientationAndScaleAreReadBackAndReplaced()
        {
            // Axes of length 3, 4 and 5 along X, Y and Z, at (1, 2, 3).
            var matrix = new DoubleMatrix4x4(3, 0, 0, 0, 0, 4, 0, 0, 0, 0, 5, 0, 1, 2, 3, 1);
            var identity = new DoubleMatrix3x3(1, 0, 0, 0, 1, 0, 0, 0, 1);

            Assert.Equal(V(1, 2, 3), matrix.GetPosition());
            // Scale is the length of each axis column and position is the T column; orientation is
            // the axes divided by those lengths, here the identity.
            Assert.Equal(V(3, 4, 5), matrix.GetScale());
            Assert.Equal(identity, matrix.GetOrientation());

            // SetScale resizes each axis column to the new length and leaves its direction and the
            // translation alone.
            matrix.SetScale(V(2, 2, 2));
            Assert.Equal(new DoubleMatrix4x4(2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0, 1, 2, 3, 1), matrix);

            // A quarter turn about Z keeps the position and the scale.
            var quarterTurn = new DoubleMatrix3x3(0, 1, 0, -1, 0, 0, 0, 0, 1);
            // SetOrientation writes the new axes at the current scale of 2, so quarterTurn's first
            // axis (0,1,0) becomes (0,2,0).
            matrix.SetOrientation(quarterTurn);
            Assert.Equal(new DoubleMatrix4x4(0, 2, 0, 0, -2, 0, 0, 0, 0, 0, 2, 0, 1, 2, 3, 1), matrix);
            Assert.Equal(quarterTurn, matrix.GetOrientation());

            matrix.SetPosition(V(-1, 0, 4));
            Assert.Equal(V(-1, 0, 4), matrix.GetPosition());
            // Clear zeroes every element, including the 1 in T, leaving the default matrix.
            matrix.Clear();
            Assert.Equal(new DoubleMatrix4x4(), matrix);
        }

        [Fact]
        public void NormalizeKeepsARotationRightHanded()
        {
            var identity = new DoubleMatrix3x3(1, 0, 0, 0, 1, 0, 0, 0, 1);
            // X is (2,0,0), Y is (1,1,0) and Z is (0,0,7); the result shows X and Z scaled to
            // length one and Y losing its part along X before being scaled.
            var skewed = new DoubleMatrix3x3(2, 0, 0, 1, 1, 0, 0, 0, 7);

            Assert.Equal(identity, identity.Normalize());
            Assert.Equal(identity, skewed.Normalize());
            // A determinant of exactly 1 shows the result is right-handed and not a mirror image.
            Assert.Equal(1.0, skewed.Normalize().Determinant());

            var floatIdentity = new FloatMatrix3x3(1, 0, 0, 0, 1, 0, 0, 0, 1);
            Assert.Equal(floatIdentity, new FloatMatrix3x3(2, 0, 0, 1, 1, 0, 0, 0, 7).Normalize());
            Assert.Equal(1.0, floatIdentity.Normalize().Determinant());
        }

        [Fact]
        public void EulerAnglesSurviveNormalize()
        {
            DoubleMatrix3x3 rotation = DoubleMatrix3x3.FromEulerAngles(0.3, 0.2, 0.1);
            // Stretch the axes; Normalize takes the stretch out again.
            rotation.X = rotation.X * 2;
            rotation.Y = rotation.Y * 3;
            double alpha = 0, beta = 0, gamma = 0;

            // GetEulerAngles returns true away from the gimbal angles and writes the three angles
            // through its ref arguments.
            Assert.True(rotation.Normalize().GetEulerAngles(ref alpha, ref beta, ref gamma));
            AssertNear(0.3, alpha);
            AssertNear(0.2, beta);
            AssertNear(0.1, gamma);

            FloatMatrix3x3 floatRotation = FloatMatrix3x3.FromEulerAngles(0.3f, 0.2f, 0.1f);
            float a = 0, b = 0, c = 0;
            Assert.True(floatRotation.Normalize().GetEulerAngles(ref a, ref b, ref c));
            // The float results are compared to five decimal places only.
            Assert.Equal(0.3f, a, 5);
            Assert.Equal(0.2f, b, 5);
            Assert.Equal(0.1f, c, 5);
        }

        [Fact]
        public void FloatMatrixRowsMultiplyAFloatVector()
        {
            var matrix = new FloatMatrix3x3(1, 2, 3, 4, 5, 6, 7, 8, 10);
            var vector = new FloatVector3 { X = 1, Y = 1, Z = 2 };

            // 1 * (1,2,3) + 1 * (4,5,6) + 2 * (7,8,10)
            Assert.Equal(new FloatVector3 { X = 19, Y = 23, Z = 29 }, matrix.MultiplyWithMatrix(vector));
            // 1(50-48) - 2(40-42) + 3(32-35)
            Assert.Equal(-3.0, matrix.Determinant());
            Assert.Equal(new FloatMatrix3x3(1, 4, 7, 2, 5, 8, 3, 6, 10), matrix.Transpose());
            Assert.Equal(matrix, matrix.Multiply(new FloatMatrix3x3(1, 0, 0, 0, 1, 0, 0, 0, 1)));
        }

        [Fact]
        public void MathToleranceBoundsAreInclusive()
        {
            // The double bound is 1e-9 on either side and includes 1e-9 itself; NaN fails every
            // comparison and so is not close to zero.
            Assert.True(Math.IsDarnCloseToZero(1e-9));
            Assert.True(Math.IsDarnCloseToZero(-1e-9));
            Assert.False(Math.IsDarnCloseToZero(1.1e-9));
            Assert.False(Math.IsDarnCloseToZero(double.NaN));
            // The float overload uses a looser bound that lies between 0.000001 and 0.000002.
            Assert.True(Math.IsDarnCloseToZero(0.000001f));
            Assert.False(Math.IsDarnCloseToZero(0.000002f));
        }
            [Fact]
        public void AtTheGimbalAnglesAlphaTakesTheWholeTurn()
        {
            double alpha = 0, beta = 0, gamma = 0;

            // With beta = pi/2 only alpha - gamma survives; with -pi/2, alpha + gamma.
            Assert.False(DoubleMatrix3x3.FromEulerAngles(0.5, System.Math.PI / 2, 0.2).GetEulerAngles(ref alpha, ref beta, ref gamma));
            AssertNear(0.3, alpha);
            AssertNear(System.Math.PI / 2, beta);
            // At the gimbal angles GetEulerAngles returns false and sets gamma to exactly zero,
            // leaving the combined turn in alpha.
            Assert.Equal(0.0, gamma);
            Assert.False(DoubleMatrix3x3.FromEulerAngles(0.5, -System.Math.PI / 2, 0.2).GetEulerAngles(ref alpha, ref beta, ref gamma));
            AssertNear(0.7, alpha);
            AssertNear(-System.Math.PI / 2, beta);

            float a = 0, b = 0, c = 0;
            Assert.False(FloatMatrix3x3.FromEulerAngles(0.5f, (float)(System.Math.PI / 2), 0.2f).GetEulerAngles(ref a, ref b, ref c));
            Assert.Equal(0.3f, a, 5);
            Assert.Equal((float)(System.Math.PI / 2), b, 5);
            Assert.Equal(0.0f, c);
            Assert.False(FloatMatrix3x3.FromEulerAngles(0.5f, -(float)(System.Math.PI / 2), 0.2f).GetEulerAngles(ref a, ref b, ref c));
            Assert.Equal(0.7f, a, 5);
            Assert.Equal(-(float)(System.Math.PI / 2), b, 5);
        }

        [Fact]
        public void DoubleMatrixColumnsMultiplyAVector()
        {
            var matrix = new DoubleMatrix3x3(1, 2, 3, 4, 5, 6, 7, 8, 10);

            // 1 * (1,2,3) + 1 * (4,5,6) + 2 * (7,8,10)
            Assert.Equal(V(19, 23, 29), matrix.MultiplyWithMatrix(V(1, 1, 2)));
            Assert.Equal(-3.0, matrix.Determinant());
            Assert.Equal(new DoubleMatrix3x3(1, 4, 7, 2, 5, 8, 3, 6, 10), matrix.Transpose());

            // A quarter turn about Z, then one about X: X goes to Y, then Y goes to Z.
            var aboutZ = new DoubleMatrix3x3(0, 1, 0, -1, 0, 0, 0, 0, 1);
            var aboutX = new DoubleMatrix3x3(1, 0, 0, 0, 0, 1, 0, -1, 0);
            // a.Multiply(b) applies a first and then b: aboutZ takes X to Y, and aboutX then takes
            // Y to Z, giving (0,0,1).
            Assert.Equal(V(0, 0, 1), aboutZ.Multiply(aboutX).MultiplyWithMatrix(V(1, 0, 0)));
            // Reversed, aboutX leaves X where it is and aboutZ then takes it to Y, so the order of
            // Multiply matters.
            Assert.Equal(V(0, 1, 0), aboutX.Multiply(aboutZ).MultiplyWithMatrix(V(1, 0, 0)));
        }

        [Fact]
        public void TheAxesOfAFourByFourMatrixComeBackAsUnitVectors()
        {
            var matrix = new DoubleMatrix4x4(0, 3, 0, 0, -4, 0, 0, 0, 0, 0, 5, 0, 1, 2, 3, 1);

            // Each axis vector is its column scaled to length one: the X column (0,3,0) gives
            // (0,1,0), and the Y column (-4,0,0) gives (-1,0,0).
            Assert.Equal(V(0, 1, 0), matrix.GetRightVector());
            Assert.Equal(V(-1, 0, 0), matrix.GetUpVector());
            Assert.Equal(V(0, 0, 1), matrix.GetOutVector());
            // A direction ignores the translation, a point takes it.
            Assert.Equal(new DoubleVector4(0, 3, 0, 0), matrix.MultiplyWithMatrix(new DoubleVector4(1, 0, 0, 0)));
            // With w = 1 the T column (1,2,3) is added to the X column (0,3,0), giving (1,5,3),
            // and w stays 1.
            Assert.Equal(new DoubleVector4(1, 5, 3, 1), matrix.MultiplyWithMatrix(new DoubleVector4(1, 0, 0, 1)));
        }
    }
}
