namespace Privizo.Interop.ProxyLib {

  using System;
  using System.Text;
  using System.Runtime.InteropServices;
  using System.Drawing;

  /// <summary>
  /// Represents a rectangle of floats, defined by the Min/Max bounds. <para/>
  /// 
  /// == IMPORTANT == <para/>
  /// 
  /// This viewport has a defined coordinate system, moving from left to right, per normal Cartesian 
  /// coordinate mapping. The Y-Axis coordinate system, however, goes from bottom to top. <para/>
  /// 
  /// Remember this, Min begins at the bottom-left. Max is the top-right. <para/>
  /// 
  /// // 1     / 
  /// //      /
  /// //     /_____ <- 
  /// //    |      | 
  /// //    | MIN  |
  /// // o  |      |
  /// // --------------------------->
  /// //    |      |
  /// //    | MAX  |
  /// // 1  |      |
  /// //    |______|<- 
  /// //           /
  /// //          /
  /// </summary>
  [Serializable]
  public struct FloatRectangle  : IEquatable<FloatRectangle> {
  
  #region Fields
    /// <summary>
    /// No shown member reorders Min and Max. Contains and Intersects expect Min &lt;= Max on each
    /// axis, and Min.X &gt; Max.X marks the rectangle as empty.
    /// </summary>
    public FloatVector2 Min;
    public FloatVector2 Max;
  #endregion

  #region Constructors 
    public FloatRectangle (RectangleF systemDrawingRectangleF) {
      // Left and Right go to the X bounds. Top minus Height goes to Min.Y and Top goes to Max.Y.
      this.Min.X = systemDrawingRectangleF.Left;
      this.Min.Y = systemDrawingRectangleF.Top - systemDrawingRectangleF.Height;
      this.Max.X = systemDrawingRectangleF.Right;
      this.Max.Y = systemDrawingRectangleF.Top;
    }


    public FloatRectangle (FloatVector2 min, FloatVector2 max) {
      this.Min = min;
      this.Max = max;
    }
  #endregion

  #region Methods 
    /// <summary>
    /// Assign. <para/>
    /// </summary>
    public void Assign (FloatVector2 min, FloatVector2 max) {
      this.Min = min;
      this.Max = max;
    }

    /// <summary>
    /// Specifies whether {this} <see cref="FloatRectangle"/> contains the specified <paramref name="other"/> 
    /// <see cref="FloatRectangle"/>. <para/>
    /// </summary>
    /// <remarks> The check is inclusive. </remarks>
    /// <param name="other"> A <see cref="FloatRectangle"/> that is checked for containment within {this} <see cref="FloatRectangle"/>. </param>
    /// <returns> A <see cref="System.Boolean"/> result indicating whether the specified <paramref name="other"/> 
    /// <see cref="FloatRectangle"/> is contained within this <see cref="FloatRectangle"/>. </returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Contains (FloatRectangle other) {
      // Testing both corners is enough for an axis-aligned rectangle whose Min is not above its
      // Max, because every point between the corners lies inside as well.
      return Contains (other.Min) && Contains (other.Max);
    }

    /// <summary>
    /// Specifies whether {this} <see cref="FloatRectangle"/> contains the specified <paramref name="value"/> 
    /// <see cref="FloatVector2"/>. <para/>
    /// </summary>
    /// <remarks> The check is inclusive. </remarks>
    /// <param name="value"> A <see cref="FloatVector2"/> that is checked for containment within {this} <see cref="FloatRectangle"/>. </param>
    /// <returns> A <see cref="System.Boolean"/> result indicating whether the specified <paramref name="value"/> 
    /// <see cref="FloatVector2"/> is contained within this <see cref="FloatRectangle"/>. </returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Contains (FloatVector2 value) {
      float x = value.X;
      if ((x >= this.Min.X) && (x <= this.Max.X)) {
        float y = value.Y;
        if ((y >= this.Min.Y) && (y <= this.Max.Y)) {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Specifies where the given <paramref name="value"/> <see cref="FloatVector2"/> lies within the 
    /// {this} <see cref="FloatRectangle"/>, excluding the <c>Max</c> component. <para/>
    /// </summary>
    /// <remarks> <para/>
    /// 
    /// The check is inclusive for <c>Min</c>, but exclusive for <c>Max</c>.
    /// </remarks>
    /// <param name="value"> A <see cref="FloatVector2"/> that is checked for containment within {this} <see cref="FloatRectangle"/>. </param>
    /// <returns> A <see cref="System.Boolean"/> result indicating whether the specified <paramref name="value"/> 
    /// <see cref="FloatVector2"/> is contained within this <see cref="FloatRectangle"/>. </returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool ContainsExcludingMax (FloatVector2 value) {
      float x = value.X;
      // The test is half-open on both axes, so two rectangles that share an edge never both claim
      // a point on it. With Min (0, 0) and Max (10, 10), (10, 5) is outside but (0, 5) is inside.
      if ((x >= this.Min.X) && (x < this.Max.X)) {
        float y = value.Y;
        if ((y >= this.Min.Y) && (y < this.Max.Y)) {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Checks to see if the provided <paramref name="other"/> <see cref="FloatRectangle"/>s' 
    /// <c>Min</c>, <c>Max</c> intersect the coordinates, represented by {this} 
    /// <see cref="FloatRectangle"/>. <para/>
    /// </summary>
    /// <param name="other"> A <see cref="FloatRectangle"/> to check intersection with. </param>
    /// <returns> A <see cref="System.Boolean"/> result indicating whether or not 
    /// the two <see cref="FloatRectangle"/>s' coordinates intersect. </returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Intersects (FloatRectangle other) {
      // This is an inclusive overlap test on each axis: the larger Min must not exceed the smaller
      // Max. Rectangles that only touch along an edge or at a corner therefore count as
      // intersecting.
      return
        Math.Max (this.Min.X, other.Min.X) <= Math.Min (this.Max.X, other.Max.X) &&
        Math.Max (this.Min.Y, other.Min.Y) <= Math.Min (this.Max.Y, other.Max.Y);
    }

    /// <summary>
    /// Returns whether this is an empty viewport. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool IsEmpty () {
      // Only the X axis decides emptiness. A default rectangle has Min and Max both at (0, 0) and
      // is not empty, so expanding it keeps the origin inside.
      return this.Min.X > this.Max.X;
    }

    /// <summary>
    /// Expands {this} <see cref="FloatRectangle"/> to contain the given <paramref name="other"/> 
    /// <see cref="FloatRectangle"/>. <para/>
    /// </summary>
    /// <param name="other"> The <see cref="FloatRectangle"/> to expand {this} 
    /// <see cref="FloatRectangle"/> to contain. </param>
    public void Expand (FloatRectangle other) {
      // An empty target takes the other rectangle as it is, even when the other is empty too. An
      // empty other leaves a non-empty target unchanged.
      if (this.IsEmpty ()) {
        this.Min = other.Min;
        this.Max = other.Max;
      }else {
        if (other.IsEmpty () == false) {
          this.Min.X = Math.Min (this.Min.X, other.Min.X);
          this.Max.X = Math.Max (this.Max.X, other.Max.X);
          this.Min.Y = Math.Min (this.Min.Y, other.Min.Y);
          this.Max.Y = Math.Max (this.Max.Y, other.Max.Y);
        }
      }
    }

    /// <summary>
    /// Expands {this} <see cref="FloatRectangle"/> to contain the given <paramref name="value"/> 
    /// <see cref="FloatVector2"/>. <para/>
    /// </summary>
    /// <param name="value"> The <see cref="FloatVector2"/> to expand {this} 
    /// <see cref="FloatRectangle"/> to contain. </param>
    public void Expand (FloatVector2 value) {
      if (this.IsEmpty ()) {
        // The first point makes a zero-size rectangle at that point, and later points grow it.
        // Expanding an empty rectangle with (2, 3) and then (5, 1) gives Min (2, 1) and Max (5,
        // 3).
        this.Min = value;
        this.Max = value;
      }else {
        this.Min.X = Math.Min (this.Min.X, value.X);
        this.Max.X = Math.Max (this.Max.X, value.X);
        this.Min.Y = Math.Min (this.Min.Y, value.Y);
        this.Max.Y = Math.Max (this.Max.Y, value.Y);
      }
    }

    public RectangleF ToSystemDrawingRectangleF () {
      // The result's X comes from Min.X and its Y from Max.Y. Width and height are the spans from
      // Min to Max. Min (1, 2) and Max (4, 6) give X 1, Y 6, width 3 and height 4.
      float left = this.Max.Y;
      float top = this.Min.X;
      RectangleF result = new RectangleF(
        top,
        left,
        (this.Max.X - top),
        (left - this.Min.Y)
      );
      return result;
    }
    /// <summary>
    /// Stringify. <para/>
    /// </summary>
    public override string ToString () {
      var sb = new StringBuilder ();
      sb.Append ("{");
      sb.AppendFormat ("Min={0}, Max={1}", 
        this.Min, 
        this.Max
      );
      sb.Append ("}");
      return sb.ToString ();
    }
  #endregion
    
  #region UserOperators       
    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator == (FloatRectangle lhs, FloatRectangle rhs) {
      return (lhs.Min == rhs.Min) && (lhs.Max == rhs.Max);
    }

    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator !=  (FloatRectangle lhs, FloatRectangle rhs) {
      return (lhs == rhs) == false;
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Equals (FloatRectangle rhs) {
      return (this == rhs);
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public override bool Equals (object obj) {
      Type t = typeof (FloatRectangle);
      if (obj != null && obj.GetType() == t) {
        return this == (FloatRectangle)obj;
      }
      return false;
    }
  #endregion
    
  #region OVERRIDDENVIRTUALS        
    
    /// <summary>
    /// Unique hash-code for {this} object instance. <para/>
    /// </summary>
    public override int GetHashCode () {
      int hash;
      int minHash = this.Min.GetHashCode ();
      int maxHash = this.Max.GetHashCode ();
      hash = minHash * 78145987;
      // Min and Max have separate multipliers, so swapping the two corners changes the hash.
      return (maxHash * 81568665) + hash;
    }

  #endregion

  }
}
