namespace Privizo.Interop.ProxyLib
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Structure defining the properties of a NURBS curve.
  /// </summary>
  public struct SplineCurve : IEquatable<SplineCurve>
  {
    /// <summary>
    /// Gets or sets the vertices.
    /// </summary>
    /// <value>
    /// The vertices.
    /// </value>
    public int[] Vertices;

    /// <summary>
    /// Gets or sets the weights.
    /// </summary>
    /// <value>
    /// The weights.
    /// </value>
    public double[] Weights;

    /// <summary>
    /// Gets or sets the knot vectors.
    /// </summary>
    /// <value>
    /// The knot vectors.
    /// </value>
    public double[] KnotVectors;

    /// <summary>
    /// Gets or sets a value indicating whether this instance is closed.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is closed; otherwise, <c>false</c>.
    /// </value>
    public bool IsClosed;

    /// <summary>
    /// Gets or sets a value indicating whether this instance is interpolate ends.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is interpolate ends; otherwise, <c>false</c>.
    /// </value>
    public bool IsInterpolateEnds;

    /// <summary>
    /// Gets or sets the type of the spline curve.
    /// </summary>
    /// <value>
    /// The type of the spline curve.
    /// </value>
    public SplineType SplineCurveType;

    /// <summary>
    /// Gets or sets the degree.
    /// </summary>
    /// <value>
    /// The degree.
    /// </value>
    public int Degree;

    /// <summary>
    /// Initializes a new instance of the <see cref="SplineCurve"/> struct.
    /// </summary>
    /// <param name="splineCurveType">Type of the spline curve.</param>
    /// <param name="isInterpolateEnds">if set to <c>true</c> [is interpolate ends].</param>
    /// <param name="isClosed">if set to <c>true</c> [is closed].</param>
    /// <param name="vertices">The vertices.</param>
    /// <param name="weights">The weights.</param>
    /// <param name="knotVectors">The knot vectors.</param>
    /// <param name="degree">The degree.</param>
    public SplineCurve(
      SplineType splineCurveType,
      [MarshalAs(UnmanagedType.U1)] bool isInterpolateEnds,
      [MarshalAs(UnmanagedType.U1)] bool isClosed,
      int[] vertices,
      double[] weights,
      double[] knotVectors,
      int degree)
    {
      // The arguments are checked in the order weights, knotVectors, vertices. If several are
      // null, the exception names the first of these.
      if (weights == null)
      {
        throw new ArgumentNullException("weights");
      }

      if (knotVectors == null)
      {
        throw new ArgumentNullException("knotVectors");
      }

      if (vertices == null)
      {
        throw new ArgumentNullException("vertices");
      }

      this.IsClosed = isClosed;
      this.IsInterpolateEnds = isInterpolateEnds;
      this.SplineCurveType = splineCurveType;
      this.Degree = degree;
      // The arrays are copied, so later changes to the caller's arrays do not reach this curve.
      // The fields stay public, so they can still be replaced, and they are null in a default
      // instance.
      this.Vertices = vertices.Clone() as int[];
      this.Weights = weights.Clone() as double[];
      this.KnotVectors = knotVectors.Clone() as double[];
    }

    /// <summary>
    /// Determines equality between two objects.
    /// </summary>
    /// <param name="p1">The first object.</param>
    /// <param name="p2">The second object.</param>
    /// <returns>
    /// <c>true</c> if the values are equal; <c>false</c> otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SplineCurve p1, SplineCurve p2)
    {
      // The scalar fields are compared first, so curves that differ there are rejected without
      // walking any array.
      if ((p1.SplineCurveType != p2.SplineCurveType) || (p1.Degree != p2.Degree) ||
        (p1.IsClosed != p2.IsClosed) || (p1.IsInterpolateEnds != p2.IsInterpolateEnds))
      {
        return false;
      }

      int[] vertices1 = p1.Vertices;
      int[] vertices2 = p2.Vertices;

      // When all three fields refer to the same arrays, the curves are equal without comparing any
      // elements. This includes all three being null, as in two default instances.
      if ((vertices1 == vertices2) && (p1.Weights == p2.Weights) && (p1.KnotVectors == p2.KnotVectors))
      {
        return true;
      }

      if ((vertices1 != null) && (vertices2 != null))
      {
        // Lengths are compared before elements, so the loop never reads past the shorter array.
        if (vertices1.Length != vertices2.Length)
        {
          return false;
        }

        for (int i = 0; i < vertices1.Length; ++i)
        {
          if (vertices1[i] != vertices2[i])
          {
            return false;
          }
        }
      }

      double[] weights1 = p1.Weights;
      double[] weights2 = p2.Weights;

      if ((weights1 != null) && (weights2 != null))
      {
        if (weights1.Length != weights2.Length)
        {
          return false;
        }

        for (int i = 0; i < weights1.Length; ++i)
        {
          // Weights are compared exactly. A NaN never matches itself here, so a curve holding NaN
          // equals another only through the reference check above.
          if (weights1[i] != weights2[i])
          {
            return false;
          }
        }
      }

      double[] knots1 = p1.KnotVectors;
      double[] knots2 = p2.KnotVectors;

      if ((knots1 != null) && (knots2 != null))
      {
        if (knots1.Length != knots2.Length)
        {
          return false;
        }

        for (int i = 0; i < knots1.Length; ++i)
        {
          // Knot values are compared exactly and in order.
          if (knots1[i] != knots2[i])
          {
            return false;
          }
        }
      }

      return true;
    }

    /// <summary>
    /// Determines inequality between two objects.
    /// </summary>
    /// <param name="p1">The first object.</param>
    /// <param name="p2">The second object.</param>
    /// <returns>
    /// <c>true</c> if the values are not equal; <c>false</c> otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SplineCurve p1, SplineCurve p2)
    {
      return !(p1 == p2);
    }

    /// <summary>
    /// Indicates whether the current object is equal to another object of the same type.
    /// </summary>
    /// <param name="rhs">A value type to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="SplineCurve" /> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(SplineCurve rhs)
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
      if ((obj != null) && (obj.GetType() == typeof(SplineCurve)))
      {
        SplineCurve token = (SplineCurve)obj;

        return this == token;
      }

      return false;
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures.
    /// </returns>
    public override int GetHashCode()
    {
      // Only the scalar fields are hashed, since equality lets a null array match any array.
      unchecked
      {
        int hash = this.SplineCurveType.GetHashCode();
        hash = (hash * 397) ^ this.Degree;
        hash = (hash * 397) ^ (this.IsClosed ? 1 : 0);
        hash = (hash * 397) ^ (this.IsInterpolateEnds ? 2 : 0);
        return hash;
      }
    }
  }
}
