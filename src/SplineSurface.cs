namespace Privizo.Interop.ProxyLib
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Structure defining the properties of a NURBS surface.
  /// </summary>
  public struct SplineSurface : IEquatable<SplineSurface>
  {
    /// <summary>
    /// Gets or sets the number of u vertices.
    /// </summary>
    /// <value>
    /// The number of u vertices.
    /// </value>
    public int VertexCountU;

    /// <summary>
    /// Gets or sets the number of v vertices.
    /// </summary>
    /// <value>
    /// The number of v vertices.
    /// </value>
    public int VertexCountV;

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
    /// Gets or sets a value indicating whether this instance is closed u.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is closed u; otherwise, <c>false</c>.
    /// </value>
    public bool IsClosedU;

    /// <summary>
    /// Gets or sets a value indicating whether this instance is closed v.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is closed v; otherwise, <c>false</c>.
    /// </value>
    public bool IsClosedV;

    /// <summary>
    /// Gets or sets a value indicating whether this instance is interpolate ends.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is interpolate ends; otherwise, <c>false</c>.
    /// </value>
    public bool IsInterpolateEnds;

    /// <summary>
    /// Gets or sets the type of the spline surface.
    /// </summary>
    /// <value>
    /// The type of the spline surface.
    /// </value>
    public SplineType SplineSurfaceType;

    /// <summary>
    /// Gets or sets the u degree.
    /// </summary>
    /// <value>
    /// The u degree.
    /// </value>
    public int DegreeU;

    /// <summary>
    /// Gets or sets the v degree.
    /// </summary>
    /// <value>
    /// The v degree.
    /// </value>
    public int DegreeV;

    /// <summary>
    /// Initializes a new instance of the <see cref="SplineSurface"/> struct.
    /// </summary>
    /// <param name="splineSurfaceType">Type of the spline surface.</param>
    /// <param name="isInterpolateEnds">if set to <c>true</c> [is interpolate ends].</param>
    /// <param name="isClosedU">if set to <c>true</c> [is closed u].</param>
    /// <param name="isClosedV">if set to <c>true</c> [is closed v].</param>
    /// <param name="vertices">The vertices.</param>
    /// <param name="weights">The weights.</param>
    /// <param name="knotVectors">The knot vectors.</param>
    /// <param name="degreeU">The degree u.</param>
    /// <param name="degreeV">The degree v.</param>
    /// <param name="vertexCountU">The vertex count u.</param>
    /// <param name="vertexCountV">The vertex count v.</param>
    public SplineSurface(
      SplineType splineSurfaceType,
      [MarshalAs(UnmanagedType.U1)] bool isInterpolateEnds,
      [MarshalAs(UnmanagedType.U1)] bool isClosedU,
      [MarshalAs(UnmanagedType.U1)] bool isClosedV,
      int[] vertices,
      double[] weights,
      double[] knotVectors,
      int degreeU,
      int degreeV,
      int vertexCountU,
      int vertexCountV)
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

      this.IsClosedU = isClosedU;
      this.IsClosedV = isClosedV;
      this.IsInterpolateEnds = isInterpolateEnds;
      this.SplineSurfaceType = splineSurfaceType;
      this.DegreeU = degreeU;
      this.DegreeV = degreeV;
      // The vertex counts are stored exactly as given, apart from the vertices array.
      this.VertexCountU = vertexCountU;
      this.VertexCountV = vertexCountV;

      // The arrays are copied, so later changes to the caller's arrays do not reach this surface.
      // The fields remain public and are null in a default instance.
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
    public static bool operator ==(SplineSurface p1, SplineSurface p2)
    {
      // All eight scalar fields must match before any array is walked. This includes both degrees,
      // both vertex counts and both closed flags. For example, the same vertices laid out as a 3
      // by 4 grid and as a 4 by 3 grid give unequal surfaces.
      if ((p1.SplineSurfaceType != p2.SplineSurfaceType) ||
        (p1.DegreeU != p2.DegreeU) || (p1.DegreeV != p2.DegreeV) ||
        (p1.VertexCountU != p2.VertexCountU) || (p1.VertexCountV != p2.VertexCountV) ||
        (p1.IsClosedU != p2.IsClosedU) || (p1.IsClosedV != p2.IsClosedV) ||
        (p1.IsInterpolateEnds != p2.IsInterpolateEnds))
      {
        return false;
      }

      int[] vertices1 = p1.Vertices;
      int[] vertices2 = p2.Vertices;

      // When all three fields refer to the same arrays, the surfaces are equal without comparing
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
          // Weights are compared exactly and in order. A NaN never matches, so a surface holding
          // NaN equals another only through the reference check above.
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
          // Knot values are compared exactly and in order. The U and V knots share this one array,
          // so their arrangement inside it must match as well.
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
    public static bool operator !=(SplineSurface p1, SplineSurface p2)
    {
      return !(p1 == p2);
    }

    /// <summary>
    /// Indicates whether the current object is equal to another object of the same type.
    /// </summary>
    /// <param name="rhs">A value type to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="SplineSurface" /> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(SplineSurface rhs)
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
      if ((obj != null) && (obj.GetType() == typeof(SplineSurface)))
      {
        SplineSurface token = (SplineSurface)obj;

        return this == token;
      }

      return false;
    }
  }
}
