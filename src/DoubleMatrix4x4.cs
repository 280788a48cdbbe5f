namespace Privizo.Interop.ProxyLib
{
  using System;
  using System.Runtime.InteropServices;
  using System.Text;

  /// <summary>
  /// Represents a 4x4 matrix of doubles.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 0)]
  public struct DoubleMatrix4x4 : IEquatable<DoubleMatrix4x4>
  {
    /// <summary>
    /// Gets or sets the X.
    /// </summary>
    /// <value>
    /// The X.
    /// </value>
    public DoubleVector4 X;

    /// <summary>
    /// Gets or sets the Y.
    /// </summary>
    /// <value>
    /// The Y.
    /// </value>
    public DoubleVector4 Y;

    /// <summary>
    /// Gets or sets the Z.
    /// </summary>
    /// <value>
    /// The Z.
    /// </value>
    public DoubleVector4 Z;

    /// <summary>
    /// Gets or sets the T.
    /// </summary>
    /// <value>
    /// The T.
    /// </value>
    public DoubleVector4 T;

    /// <summary>
    /// Initializes a new instance of the <see cref="DoubleMatrix4x4"/> struct.
    /// </summary>
    /// <param name="xx">The xx.</param>
    /// <param name="xy">The xy.</param>
    /// <param name="xz">The xz.</param>
    /// <param name="xt">The xt.</param>
    /// <param name="yx">The yx.</param>
    /// <param name="yy">The yy.</param>
    /// <param name="yz">The yz.</param>
    /// <param name="yt">The yt.</param>
    /// <param name="zx">The zx.</param>
    /// <param name="zy">The zy.</param>
    /// <param name="zz">The zz.</param>
    /// <param name="zt">The zt.</param>
    /// <param name="tx">The tx.</param>
    /// <param name="ty">The ty.</param>
    /// <param name="tz">The tz.</param>
    /// <param name="tt">The tt.</param>
    public DoubleMatrix4x4(double xx, double xy, double xz, double xt,
      double yx, double yy, double yz, double yt,
      double zx, double zy, double zz, double zt,
      double tx, double ty, double tz, double tt)
    {
      // The sixteen arguments fill the fields in declaration order. The first four go to X, the
      // next four to Y, then Z, then T. MultiplyWithMatrix treats each DoubleVector4 field as a
      // column, so xt, yt and zt form the bottom row and tx, ty and tz hold the translation.
      this.X.X = xx;
      this.X.Y = xy;
      this.X.Z = xz;
      this.X.T = xt;

      this.Y.X = yx;
      this.Y.Y = yy;
      this.Y.Z = yz;
      this.Y.T = yt;

      this.Z.X = zx;
      this.Z.Y = zy;
      this.Z.Z = zz;
      this.Z.T = zt;

      this.T.X = tx;
      this.T.Y = ty;
      this.T.Z = tz;
      this.T.T = tt;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DoubleMatrix4x4"/> struct.
    /// </summary>
    /// <param name="x">The x.</param>
    /// <param name="y">The y.</param>
    /// <param name="z">The z.</param>
    /// <param name="t">The t.</param>
    public DoubleMatrix4x4(DoubleVector4 x, DoubleVector4 y, DoubleVector4 z, DoubleVector4 t)
    {
      // The four vectors are stored as given. After SetPositionOrientationScale they hold the
      // scaled X, Y and Z axes and the position, and T.T is 1.
      this.X = x;
      this.Y = y;
      this.Z = z;
      this.T = t;
    }

    /// <summary>
    /// Returns a <see cref="System.String" /> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String" /> that represents this instance.
    /// </returns>
    public override string ToString()
    {
      // Output looks like "{X=..., Y=..., Z=..., T=...}", with each part formatted by the
      // DoubleVector4's own ToString.
      StringBuilder s = new StringBuilder();

      s.Append("{");
      s.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", this.X, this.Y, this.Z, this.T);
      s.Append("}");

      return s.ToString();
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
    /// </returns>
    public override int GetHashCode()
    {
      // unchecked lets the products wrap on overflow instead of throwing in a checked build. The
      // columns are combined in the order X, Z, Y, T. Changing that order or a multiplier changes
      // every hash value.
      unchecked
      {
        int hc;
        int hc0;

        hc = this.X.GetHashCode() * 78145987;
        hc0 = this.Z.GetHashCode() * 84991343 + hc;
        hc = this.Y.GetHashCode() * 81568665 + hc0;

        return this.T.GetHashCode() * 88414021 + hc;
      }
    }

    /// <summary>
    /// Determines equality between two objects.
    /// </summary>
    /// <param name="lhs">The LHS.</param>
    /// <param name="rhs">The RHS.</param>
    /// <returns>
    /// <c>true</c> if the values are equal; <c>false</c> otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(DoubleMatrix4x4 lhs, DoubleMatrix4x4 rhs)
    {
      // Equality is exact and per column, through the DoubleVector4 operator. Matrices that differ
      // only by rounding compare unequal.
      return (lhs.X == rhs.X) && (lhs.Y == rhs.Y) && (lhs.Z == rhs.Z) && (lhs.T == rhs.T);
    }

    /// <summary>
    /// Determines inequality between two objects.
    /// </summary>
    /// <param name="lhs">The LHS.</param>
    /// <param name="rhs">The RHS.</param>
    /// <returns>
    /// <c>true</c> if the values are not equal; <c>false</c> otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(DoubleMatrix4x4 lhs, DoubleMatrix4x4 rhs)
    {
      return !(lhs == rhs);
    }

    /// <summary>
    /// Indicates whether the current object is equal to another object of the same type.
    /// </summary>
    /// <param name="rhs">A value type to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="DoubleMatrix4x4"/> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(DoubleMatrix4x4 rhs)
    {
      return this == rhs;
    }

    /// <summary>
    /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // The exact type check makes a boxed value of any other type return false instead of failing
      // on the cast.
      if ((obj != null) && (obj.GetType() == typeof(DoubleMatrix4x4)))
      {
        DoubleMatrix4x4 token = (DoubleMatrix4x4)obj;

        return this == token;
      }

      return false;
    }

    /// <summary>
    /// Gets the position.
    /// </summary>
    /// <returns>A DoubleVector3.</returns>
    public DoubleVector3 GetPosition()
    {
      // The position is the first three components of T. T.T is not part of it.
      DoubleVector3 v3;

      v3.X = this.T.X;
      v3.Y = this.T.Y;
      v3.Z = this.T.Z;

      return v3;
    }

    /// <summary>
    /// Gets the orientation.
    /// </summary>
    /// <returns>A DoubleMatrix3x3.</returns>
    public DoubleMatrix3x3 GetOrientation()
    {
      // Each axis is scaled to unit length so the scale factors drop out. The axes are not made
      // orthogonal to each other, so a sheared matrix gives axes that are not at right angles.
      DoubleMatrix3x3 m3;
      DoubleVector3 r;
      DoubleVector3 u;
      DoubleVector3 o;

      r.X = this.X.X;
      r.Y = this.X.Y;
      r.Z = this.X.Z;

      u.X = this.Y.X;
      u.Y = this.Y.Y;
      u.Z = this.Y.Z;

      o.X = this.Z.X;
      o.Y = this.Z.Y;
      o.Z = this.Z.Z;

      r = r.Normalize();
      u = u.Normalize();
      o = o.Normalize();

      m3 = new DoubleMatrix3x3(r, u, o);

      return m3;
    }

    /// <summary>
    /// Gets the scale.
    /// </summary>
    /// <returns>A DoubleVector3.</returns>
    public DoubleVector3 GetScale()
    {
      // Each scale factor is the length of one axis column. For example, an X column of (0,3,4)
      // gives a scale X of 5. The position and the bottom row play no part.
      DoubleVector3 v3;
      DoubleVector3 r;
      DoubleVector3 u;
      DoubleVector3 o;
      double xl;

      r.X = this.X.X;
      r.Y = this.X.Y;
      r.Z = this.X.Z;

      u.X = this.Y.X;
      u.Y = this.Y.Y;
      u.Z = this.Y.Z;

      o.X = this.Z.X;
      o.Y = this.Z.Y;
      o.Z = this.Z.Z;

      xl = r.Length;

      v3.X = xl;
      v3.Y = u.Length;
      v3.Z = o.Length;

      return v3;
    }

    /// <summary>
    /// Gets the right vector.
    /// </summary>
    /// <returns>A DoubleVector3.</returns>
    public DoubleVector3 GetRightVector()
    {
      // This is the X column without its length, the same axis GetOrientation uses first.
      DoubleVector3 r;

      r.X = this.X.X;
      r.Y = this.X.Y;
      r.Z = this.X.Z;

      return r.Normalize();
    }

    /// <summary>
    /// Gets the up vector.
    /// </summary>
    /// <returns>A DoubleVector3.</returns>
    public DoubleVector3 GetUpVector()
    {
      DoubleVector3 u;

      u.X = this.Y.X;
      u.Y = this.Y.Y;
      u.Z = this.Y.Z;

      return u.Normalize();
    }

    /// <summary>
    /// Gets the out vector.
    /// </summary>
    /// <returns>A DoubleVector3.</returns>
    public DoubleVector3 GetOutVector()
    {
      DoubleVector3 o;

      o.X = this.Z.X;
      o.Y = this.Z.Y;
      o.Z = this.Z.Z;

      return o.Normalize();
    }

    /// <summary>
    /// Pres the multiply with.
    /// </summary>
    /// <param name="other">The other.</param>
    /// <returns>A DoubleMatrix4x4.</returns>
    public DoubleMatrix4x4 PreMultiplyWith(DoubleMatrix4x4 other)
    {
      // Each column of this is transformed by other, so the result is other * this: a point goes
      // through this first, then other. For example, if this translates by (1,0,0) and other
      // scales by 2, the origin maps to (2,0,0).
      DoubleMatrix4x4 result;
      DoubleVector4 col0;
      DoubleVector4 col1;
      DoubleVector4 col2;
      DoubleVector4 col3;

      result = new DoubleMatrix4x4();
      col0 = other.MultiplyWithMatrix(this.X);
      result.X = col0;
      col1 = other.MultiplyWithMatrix(this.Y);
      result.Y = col1;
      col2 = other.MultiplyWithMatrix(this.Z);
      result.Z = col2;
      col3 = other.MultiplyWithMatrix(this.T);
      result.T = col3;

      return result;
    }

    /// <summary>
    /// Multiplies the with matrix.
    /// </summary>
    /// <param name="vecin">The vecin.</param>
    /// <returns>A DoubleVector4.</returns>
    public DoubleVector4 MultiplyWithMatrix(DoubleVector4 vecin)
    {
      // Treats vecin as a column vector and returns this * vecin. With vecin.T = 1 the translation
      // in T is added. With vecin.T = 0 only the 3x3 part applies, as for a direction.
      double vx;
      double vy;
      double vz;
      double vt;
      DoubleVector4 result;

      result = new DoubleVector4();

      vy = vecin.Y;
      vx = vecin.X;
      vz = vecin.Z;
      vt = vecin.T;
      result.X = (this.X.X * vx) + (this.Y.X * vy) + (this.Z.X * vz) + (this.T.X * vt);
      result.Y = (this.X.Y * vx) + (this.Y.Y * vy) + (this.Z.Y * vz) + (this.T.Y * vt);
      result.Z = (this.X.Z * vx) + (this.Y.Z * vy) + (this.Z.Z * vz) + (this.T.Z * vt);
      result.T = (this.X.T * vx) + (this.Y.T * vy) + (this.Z.T * vz) + (this.T.T * vt);

      return result;
    }

    /// <summary>
    /// Gets the inverted.
    /// </summary>
    /// <returns>A DoubleMatrix4x4.</returns>
    public DoubleMatrix4x4 GetInverted()
    {
      double xx;
      double xy;
      double xz;
      double xt;
      double yx;
      double yy;
      double yz;
      double yt;
      double zx;
      double zy;
      double zz;
      double zt;
      double tx;
      double ty;
      double tz;
      double tt;
      double s0;
      double s1;
      double s2;
      double s3;
      double s4;
      double s5;
      double c0;
      double c1;
      double c2;
      double c3;
      double c4;
      double c5;
      double determinant;
      double factor;
      DoubleMatrix4x4 result = new DoubleMatrix4x4(this.X, this.Y, this.Z, this.T);

      xx = this.X.X;
      yy = this.Y.Y;
      xy = this.X.Y;
      yx = this.Y.X;
      // The s values are the 2x2 minors of the first two components of the columns, and the c
      // values are those of the last two components. The determinant is the sum of their
      // complementary products.
      s0 = (yy * xx) - (yx * xy);
      zy = this.Z.Y;
      zx = this.Z.X;
      s1 = (zy * xx) - (zx * xy);
      ty = this.T.Y;
      tx = this.T.X;
      s2 = (ty * xx) - (tx * xy);
      s3 = (zy * yx) - (zx * yy);
      s4 = (ty * yx) - (tx * yy);
      s5 = (ty * zx) - (tx * zy);
      xz = this.X.Z;
      yt = this.Y.T;
      xt = this.X.T;
      yz = this.Y.Z;
      c0 = (yt * xz) - (yz * xt);
      zt = this.Z.T;
      zz = this.Z.Z;
      c1 = (zt * xz) - (zz * xt);
      tt = this.T.T;
      tz = this.T.Z;
      c2 = (tt * xz) - (tz * xt);
      c3 = (zt * yz) - (zz * yt);
      c4 = (tt * yz) - (tz * yt);
      c5 = (tt * zz) - (tz * zt);
      determinant = (c5 * s0) - (c4 * s1) + (c3 * s2) + (c2 * s3) - (c1 * s4) + (c0 * s5);

      // A determinant whose magnitude is at or below 1e-60 counts as singular, and the all-zero
      // matrix is returned. Callers must test for that result; no exception is thrown and no
      // infinities appear.
      if (Math.Abs(determinant) <= 1.0e-60)
      {
        result.Clear();

        return result;
      }

      // Each entry below is a cofactor built from the s and c minors. For example, diag(2,2,2,1)
      // gives s0 = 4, c5 = 2 and a determinant of 8. X.X comes out as 4 and T.T as 8, so after
      // scaling the inverse is diag(0.5,0.5,0.5,1).
      result.X.X = ((yy * c5) - (zy * c4)) + (ty * c3);
      xy = this.X.Y;
      result.X.Y = ((zy * c2) - (xy * c5)) - (ty * c1);
      result.X.Z = (xy * c4) - (yy * c2) + (ty * c0);
      result.X.T = ((yy * c1) - (xy * c3)) - (zy * c0);

      result.Y.X = ((zx * c4) - (yx * c5) - (tx * c3));
      xx = this.X.X;
      result.Y.Y = (xx * c5) - (zx * c2) + (tx * c1);
      result.Y.Z = (yx * c2) - (xx * c4) - (tx * c0);
      result.Y.T = (xx * c3) - (yx * c1) + (zx * c0);

      result.Z.X = ((yt * s5) - (zt * s4)) + (tt * s3);
      xt = this.X.T;
      result.Z.Y = ((zt * s2) - (xt * s5)) - (tt * s1);
      result.Z.Z = (xt * s4) - (yt * s2) + (tt * s0);
      result.Z.T = ((yt * s1) - (xt * s3)) - (zt * s0);

      result.T.X = ((zz * s4) - (yz * s5)) - (tz * s3);
      xz = this.X.Z;
      result.T.Y = ((xz * s5) - (zz * s2)) + (tz * s1);
      result.T.Z = (yz * s2) - (xz * s4) - (tz * s0);
      result.T.T = ((xz * s3) - (yz * s1)) + (zz * s0);

      // The code takes one reciprocal and multiplies all sixteen cofactors by it.
      factor = 1.0 / determinant;

      result.X = result.X * factor;
      result.Y = result.Y * factor;
      result.Z = result.Z * factor;
      result.T = result.T * factor;

      return result;
    }

    /// <summary>
    /// Clears this instance.
    /// </summary>
    public void Clear()
    {
      // This all-zero matrix is also what GetInverted returns for a singular input.
      this.X.X = 0.0;
      this.X.Y = 0.0;
      this.X.Z = 0.0;
      this.X.T = 0.0;
      this.Y.X = 0.0;
      this.Y.Y = 0.0;
      this.Y.Z = 0.0;
      this.Y.T = 0.0;
      this.Z.X = 0.0;
      this.Z.Y = 0.0;
      this.Z.Z = 0.0;
      this.Z.T = 0.0;
      this.T.X = 0.0;
      this.T.Y = 0.0;
      this.T.Z = 0.0;
      this.T.T = 0.0;
    }

    /// <summary>
    /// Sets the unit.
    /// </summary>
    public void SetUnit()
    {
      // This is the identity: unit axes, zero position and T.T = 1.
      this.X.X = 1.0;
      this.X.Y = 0.0;
      this.X.Z = 0.0;
      this.X.T = 0.0;
      this.Y.X = 0.0;
      this.Y.Y = 1.0;
      this.Y.Z = 0.0;
      this.Y.T = 0.0;
      this.Z.X = 0.0;
      this.Z.Y = 0.0;
      this.Z.Z = 1.0;
      this.Z.T = 0.0;
      this.T.X = 0.0;
      this.T.Y = 0.0;
      this.T.Z = 0.0;
      this.T.T = 1.0;
    }

    /// <summary>
    /// Sets the position.
    /// </summary>
    /// <param name="position">The position.</param>
    public void SetPosition(DoubleVector3 position)
    {
      DoubleVector4 p4;

      // Only the first three components of T change. T.T keeps its current value.
      p4.X = position.X;
      p4.Y = position.Y;
      p4.Z = position.Z;
      p4.T = this.T.T;

      this.T = p4;
    }

    /// <summary>
    /// Sets the orientation.
    /// </summary>
    /// <param name="orientation">The orientation.</param>
    public void SetOrientation(DoubleMatrix3x3 orientation)
    {
      DoubleVector3 s;
      // Position and current scale are read before anything is written. The axes are then rebuilt
      // with the new orientation and the old scale.
      DoubleVector3 p = this.GetPosition();
      
      s = this.GetScale();
      this.SetPositionOrientationScale(p, orientation, s);
    }

    /// <summary>
    /// Sets the scale.
    /// </summary>
    /// <param name="scale">The scale.</param>
    public void SetScale(DoubleVector3 scale)
    {
      DoubleMatrix3x3 o;
      // The orientation comes from the normalized axes, so the old scale is dropped before the new
      // one is applied. For example, an X column of (3,0,0) with a new scale X of 2 becomes
      // (2,0,0), not (6,0,0).
      DoubleVector3 p = this.GetPosition();

      o = this.GetOrientation();
      this.SetPositionOrientationScale(p, o, scale);
    }

    /// <summary>
    /// Sets the position orientation scale.
    /// </summary>
    /// <param name="position">The position.</param>
    /// <param name="orientation">The orientation.</param>
    /// <param name="scale">The scale.</param>
    public void SetPositionOrientationScale(DoubleVector3 position, DoubleMatrix3x3 orientation, DoubleVector3 scale)
    {
      double scaleZ;
      double scaleY;
      double scaleX;

      scaleX = scale.X;
      // Each orientation vector is multiplied by its own scale factor and written to the matching
      // axis column. The stored scale equals the argument only for unit-length orientation
      // vectors. For example, an orientation.X of length 2 with scale.X = 3 makes GetScale report
      // 6.
      this.X.X = orientation.X.X * scaleX;
      scaleY = scale.Y;
      this.Y.X = orientation.Y.X * scaleY;
      scaleZ = scale.Z;
      this.Z.X = orientation.Z.X * scaleZ;
      this.X.Y = orientation.X.Y * scaleX;
      this.Y.Y = orientation.Y.Y * scaleY;
      this.Z.Y = orientation.Z.Y * scaleZ;
      this.X.Z = orientation.X.Z * scaleX;
      this.Y.Z = orientation.Y.Z * scaleY;
      this.Z.Z = orientation.Z.Z * scaleZ;

      // SetPosition carries over the old T.T, so setting T.T to 1 must come after this call.
      this.SetPosition(position);

      // Zeroing the bottom row and setting T.T to 1 makes the matrix affine, whatever it held
      // before.
      this.X.T = 0.0;
      this.Y.T = 0.0;
      this.Z.T = 0.0;
      this.T.T = 1.0;
    }
  }
}
