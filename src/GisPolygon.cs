namespace Privizo.Interop.ProxyLib
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A GIS polygon's outer ring.
  /// </summary>
  public struct GisPolygonOuterRing : IEquatable<GisPolygonOuterRing>
  {
    /// <summary>
    /// Gets or sets the contour polyline.
    /// </summary>
    /// <value>
    /// The contour polyline.
    /// </value>
    public int ContourPolyline;

    /// <summary>
    /// Gets or sets the inner ring contour polylines.
    /// </summary>
    /// <value>
    /// The inner ring contour polylines.
    /// </value>
    public int[] InnerRingContourPolylines;

    /// <summary>
    /// Initializes a new instance of the <see cref="GisPolygonOuterRing"/> struct.
    /// </summary>
    /// <param name="contourPolyline">The contour polyline.</param>
    /// <param name="innerRingContourPolylines">The inner ring contour polylines.</param>
    public GisPolygonOuterRing(int contourPolyline, int[] innerRingContourPolylines)
    {
      // Only null is rejected. An empty array is accepted and stored as an empty copy.
      if (innerRingContourPolylines == null)
      {
        throw new ArgumentNullException("innerRingContourPolylines");
      }

      // The array is copied, so later changes to the caller's array do not reach this ring.
      this.InnerRingContourPolylines = innerRingContourPolylines.Clone() as int[];
      this.ContourPolyline = contourPolyline;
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
    public static bool operator ==(GisPolygonOuterRing p1, GisPolygonOuterRing p2)
    {
      // The single contour value is checked first, so rings with different contours are rejected
      // without touching the arrays.
      if (p1.ContourPolyline != p2.ContourPolyline)
      {
        return false;
      }

      int[] inner1 = p1.InnerRingContourPolylines;
      int[] inner2 = p2.InnerRingContourPolylines;

      // The same array on both sides counts as equal, and so do two nulls, as in two default
      // rings.
      if (inner1 == inner2)
      {
        return true;
      }

      // A null array never equals a non-null one, not even an empty one.
      if ((inner1 == null) || (inner2 == null) || (inner1.Length != inner2.Length))
      {
        return false;
      }

      for (int i = 0; i < inner1.Length; ++i)
      {
        // Order matters: {4,5} and {5,4} are different sets of inner rings here.
        if (inner1[i] != inner2[i])
        {
          return false;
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
    public static bool operator !=(GisPolygonOuterRing p1, GisPolygonOuterRing p2)
    {
      return !(p1 == p2);
    }

    /// <summary>
    /// Indicates whether the current object is equal to another object of the same type.
    /// </summary>
    /// <param name="rhs">A value type to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="GisPolygonOuterRing" /> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GisPolygonOuterRing rhs)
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
      if ((obj != null) && (obj.GetType() == typeof(GisPolygonOuterRing)))
      {
        GisPolygonOuterRing token = (GisPolygonOuterRing)obj;

        return this == token;
      }

      return false;
    }
  }

  /// <summary>
  /// A GIS polygon.
  /// </summary>
  public struct GisPolygon : IEquatable<GisPolygon>
  {
    /// <summary>
    /// Gets or sets the outer rings.
    /// </summary>
    /// <value>
    /// The outer rings.
    /// </value>
    public GisPolygonOuterRing[] OuterRings;

    /// <summary>
    /// Initializes a new instance of the <see cref="GisPolygon"/> struct.
    /// </summary>
    /// <param name="outerRings">The outer rings.</param>
    public GisPolygon(GisPolygonOuterRing[] outerRings)
    {
      if (outerRings == null)
      {
        throw new ArgumentNullException("outerRings");
      }

      // Array.Clone is shallow. The ring structs are copied, but each ring's
      // InnerRingContourPolylines array is still the caller's array, so element changes there show
      // up in this polygon.
      this.OuterRings = outerRings.Clone() as GisPolygonOuterRing[];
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
    public static bool operator ==(GisPolygon p1, GisPolygon p2)
    {
      GisPolygonOuterRing[] rings1 = p1.OuterRings;
      GisPolygonOuterRing[] rings2 = p2.OuterRings;

      if (rings1 == rings2)
      {
        return true;
      }

      // A null ring array never equals a non-null one, not even an empty one.
      if ((rings1 == null) || (rings2 == null) || (rings1.Length != rings2.Length))
      {
        return false;
      }

      for (int i = 0; i < rings1.Length; ++i)
      {
        // Each pair of rings is compared with the ring operator, contour first and then the inner
        // arrays. The order of the rings matters.
        if (rings1[i] != rings2[i])
        {
          return false;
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
    public static bool operator !=(GisPolygon p1, GisPolygon p2)
    {
      return !(p1 == p2);
    }

    /// <summary>
    /// Indicates whether the current object is equal to another object of the same type.
    /// </summary>
    /// <param name="rhs">A value type to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="GisPolygon" /> is equal to this instance;
    /// otherwise, <c>false</c>.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GisPolygon rhs)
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
      if ((obj != null) && (obj.GetType() == typeof(GisPolygon)))
      {
        GisPolygon token = (GisPolygon)obj;

        return this == token;
      }

      return false;
    }

    /// <summary>
    /// Returns a hash code for this instance, based on the contents of the rings.
    /// </summary>
    /// <returns>
    /// A hash code for this instance.
    /// </returns>
    public override int GetHashCode()
    {
      int hash = 17;

      if (this.OuterRings != null)
      {
        foreach (GisPolygonOuterRing ring in this.OuterRings)
        {
          hash = unchecked((hash * 31) + ring.ContourPolyline);
          hash = unchecked((hash * 31) + new IntArray(ring.InnerRingContourPolylines).GetHashCode());
        }
      }

      return hash;
    }
  }
}
