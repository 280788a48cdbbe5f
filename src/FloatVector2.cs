namespace Privizo.Interop.ProxyLib {

  using System;
  using System.Text;
  using System.Drawing;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents a 2D vector of floats. <para/>
  ///   
  /// Radians are counter-clockwise. <para/>
  /// </summary>
  [Serializable]
  public struct FloatVector2  : IEquatable<FloatVector2> {
  
  #region Fields
    /// <summary>
    /// Fields are public and the struct is mutable. Normalize, Negate, Add, Subtract, Scale and
    /// Interpolate return new values and leave this instance unchanged. Assign, AssignSingle and
    /// the indexer setter change it in place.
    /// </summary>
    public float X; 	
    public float Y;
  #endregion

  #region Constructors 
    /// <summary>
    /// Assigns the width and height of the given <see cref="System.Drawing.SizeF"/>. <para/>
    /// </summary>
    /// <param name="systemDrawingSizeF"> The <see cref="System.Drawing.SizeF"/> to copy. </param>
    public FloatVector2 (SizeF systemDrawingSizeF) {
      this.X = systemDrawingSizeF.Width;
      this.Y = systemDrawingSizeF.Height;
    }

    /// <summary>
    /// Assigns the coordinates of the given <see cref="System.Drawing.PointF"/>. <para/>
    /// </summary>
    /// <param name="systemDrawingPointF"> The <see cref="System.Drawing.PointF"/> to copy. </param>
    public FloatVector2 (PointF systemDrawingPointF) {
      this.X = systemDrawingPointF.X;
      this.Y = systemDrawingPointF.Y;
    }

    /// <summary>
    /// Element-wise assignment. <para/>
    /// </summary>
    /// <param name="x"> The <see cref="System.Single"/> x value. </param>
    /// <param name="y"> The <see cref="System.Single"/> y value. </param>
    public FloatVector2 (float x, float y) {
      this.X = x;
      this.Y = y;
    }
  #endregion

  #region Methods 
    /// <summary>
    /// Converts to a <see cref="System.Drawing.PointF"/>. <para/>
    /// </summary>
    public PointF ToSystemDrawingPointF () {
      PointF result = new PointF (this.X, this.Y);
      return result;
    }

    /// <summary>
    /// Converts to a <see cref="System.Drawing.SizeF"/>. <para/>
    /// </summary>
    public SizeF ToSystemDrawingSizeF () {
      SizeF result = new SizeF (this.X, this.Y);
      return result;
    }

    /// <summary>
    /// Assigns the specified elements. <para/> 
    /// </summary>
    /// <param name="x"> The <see cref="System.Single"/> x value. </param>
    /// <param name="y"> The <see cref="System.Single"/> y value. </param>
    public void Assign (float x, float y) {
      this.X = x;
      this.Y = y;
    }

    /// <summary>
    /// Assigns all elements to the specified value. <para/>
    /// </summary>
    /// <param name="value"> The <see cref="System.Single"/> value. </param>
    public void AssignSingle (float value) {
      this.X = value;
      this.Y = value;
    }

    /// <summary>
    /// The length of the vector. <para/>
    /// </summary>
    /// <returns> The <see cref="System.Double"/> length. </returns>
    public double Length {
      get {
        double vy = this.Y;
        // The squares are taken in double, so large components do not overflow float before the
        // root. For (3, 4) the length is 5.
        double vx = this.X;
        return Math.Sqrt ((vx * vx) + (vy * vy));
      }
    }
    /// <summary>
    /// The angle that this vector represents. <para/>
    /// </summary>
    /// <returns> The <see cref="System.Double"/> angle, in radians. </returns>
    public double Theta {
      get {
        // Atan2 returns a value from -π to π, measured counter-clockwise from the positive X axis.
        // (0, 1) gives π/2, and (0, 0) gives 0 without throwing.
        return Math.Atan2 (this.Y, this.X);
      }
    }

    /// <summary>
    /// Normalizes the vector. <para/>
    /// 
    /// If the length of the vector is 0 then <see cref="System.InvalidOperationException"/> is thrown. <para/>
    /// </summary>
    /// <remarks> Use careful elsewhere for optimization with precomputed inverses. </remarks>
    /// <returns> A <see cref="FloatVector2"/> representing the normalized vector. (returns the result as a copy) </returns>
    public FloatVector2 Normalize () {
      double len = this.Length;
      // A zero length would divide by zero below, so it is rejected. The inverse is computed once
      // and used for both components. (3, 4) becomes (0.6, 0.8).
      if (len <= 0.0) {
        throw new InvalidOperationException ("Cannot normalize a vector with length 0.");
      }
      double lenInv = 1.0 / len;
      FloatVector2 result;
      result.X = (float)(this.X * lenInv);
      result.Y = (float)(this.Y * lenInv);
      return result;
    }

    /// <summary>
    /// Negates the components of the vector. <para/>
    /// </summary>
    /// <returns> A <see cref="FloatVector2"/> representing the negated components. 
    /// (returns the result as a copy) </returns>
    public FloatVector2 Negate () {
      FloatVector2 result;
      result.Y = (float)(-this.Y);
      result.X = (float)(-this.X);
      return result;
    }

    /// <summary>
    /// Returns this vector + <paramref name="vectorB"/>. <para/> 
    /// </summary>
    /// <param name="vectorB"> A <see cref="FloatVector2"/> that is added with {this} <see cref="FloatVector2"/>. </param>
    /// <returns> A <see cref="FloatVector2"/> representing this vector + <paramref name="vectorB"/>. 
    /// (returns the result as a copy) </returns>
    public FloatVector2 Add (FloatVector2 vectorB) {
      FloatVector2 result;
      result.X = (float)(this.X + vectorB.X);
      result.Y = (float)(this.Y + vectorB.Y);
      return result;
    }

    /// <summary>
    /// Returns this vector - <paramref name="vectorB"/>. <para/> 
    /// </summary>
    /// <param name="vectorB"> A <see cref="FloatVector2"/> that is subtracted with {this} <see cref="FloatVector2"/>. </param>
    /// <returns> A <see cref="FloatVector2"/> representing this vector - <paramref name="vectorB"/>. 
    /// (returns the result as a copy) </returns>
    public FloatVector2 Subtract (FloatVector2 vectorB) {
      FloatVector2 result;
      result.X = (float)(this.X - vectorB.X);
      result.Y = (float)(this.Y - vectorB.Y);
      return result;
    }

    /// <summary>
    /// Scales the {this} <see cref="FloatVector2"/> by the given <paramref name="scale"/>. <para/>
    /// </summary>
    /// <param name="scale"> The <see cref="System.Single"/> scale factor. </param>
    /// <returns> A <see cref="FloatVector2"/> representing the scaled vector.
    /// (returns the result as a copy) </returns>
    public FloatVector2 Scale (float scale) {
      FloatVector2 result;
      result.X = (float)this.X * scale;
      result.Y = (float)this.Y * scale;
      return result;
    }

    /// <summary>
    /// Performs a linear interpolation between this vector and provided <paramref name="vectorB"/>. <para/>
    /// </summary>
    /// <param name="vectorB"> A <see cref="FloatVector2"/> represeting the coordinates to interpolate with. </param>
    /// <param name="factor"> The <see cref="System.Single"/> to interpolate by. </param>
    /// <returns> A new <see cref="FloatVector2"/> representing the coordinates that are interpolated. </returns>
    public FloatVector2 Interpolate (FloatVector2 vectorB, float factor) {
      // this + (vectorB - this) * factor
      float x = this.X;
      FloatVector2 result;
      // The difference is taken in double before scaling. The factor is not clamped: 0 yields
      // this, 1 yields vectorB, and values outside 0..1 extrapolate. From (0, 0) to (10, 20) with
      // 0.25 gives (2.5, 5).
      result.X = (float)((((double)vectorB.X - x) * factor) + x);
      float y = this.Y;
      result.Y = (float)((((double)vectorB.Y - y) * factor) + y);
      return result;
    }

    /// <summary>
    /// Computes the dot product with provided <paramref name="vectorB"/>. <para/>
    /// </summary>
    /// <param name="vectorB"> A <see cref="FloatVector2"/> that specifies the vector to compute the dot product with. </param>
    /// <returns> The <see cref="System.Double"/> result of <c>this.X * vectorB.X + this.Y * vectorB.Y</c>. </returns>
    public double DotProduct (FloatVector2 vectorB) {
      // Both products are summed in double, so the result keeps more precision than float
      // arithmetic would. (1, 2)·(3, 4) gives 11.
      return (((double)this.Y * vectorB.Y) + ((double)this.X * vectorB.X));
    }

    /// <summary>
    /// Compares this vector against the one provided to see if their distance is within 
    /// the given <paramref name="rEpsilon"/>. <para/>
    /// </summary>
    /// <param name="vectorB"> A <see cref="FloatVector2"/> that specifies the vector to compare with. </param>
    /// <param name="rEpsilon"> The <see cref="System.Single"/> maximum distance. </param>
    /// <returns> A <see cref="System.Boolean"/> result indicating whether or not the coordinates
    ///           are within <paramref name="rEpsilon"/> of each other. </returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool FairlyEqual (FloatVector2 vectorB, float rEpsilon) {
      // fx^2+fy^2 <= e^2 
      double fx = (double)this.X - vectorB.X;
      double fy = (double)this.Y - vectorB.Y;
      double rEps = rEpsilon;
      // The squared distance is compared with the squared epsilon, which avoids a square root. The
      // bound is inclusive: (0, 0) against (3, 4) with epsilon 5 tests 25 > 25, which is false, so
      // the result is true. A negative epsilon acts like its absolute value.
      if ((fy * fy) + (fx * fx) > (rEps * rEps)) {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Stringify. <para/>
    /// </summary>
    public override string ToString () {
      var sb = new StringBuilder ();
      sb.Append ("{");
      // AppendFormat without a format provider uses the current culture, so the decimal separator
      // in the output can differ between machines.
      sb.AppendFormat ("X={0}, Y={1}", 
        this.X, 
        this.Y
      );
      sb.Append ("}");
      return sb.ToString ();
    }

    /// <summary>
    /// Unique hash-code for {this} object instance. <para/>
    /// </summary>
    public override int GetHashCode () {
      int hash;
      float x = this.X;
      float y = this.Y;
      // Each component has its own multiplier, so (1, 2) and (2, 1) hash differently. The products
      // wrap on overflow in the default unchecked context.
      hash = x.GetHashCode () * 78145987;
      return (y.GetHashCode () * 81568665) + hash;
    }
  #endregion
    
  #region UserOperators       
    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator == (FloatVector2 lhs, FloatVector2 rhs) {
      // Floats are compared exactly. A NaN component makes a vector unequal to itself, and both
      // Equals overloads follow this operator.
      return (lhs.X == rhs.X) && (lhs.Y == rhs.Y);
    }

    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator !=  (FloatVector2 lhs, FloatVector2 rhs) {
      return (lhs == rhs) == false;
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Equals (FloatVector2 rhs) {
      return (this == rhs);
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public override bool Equals (object obj) {
      Type t = typeof (FloatVector2);
      // Only a boxed FloatVector2 of exactly this type matches. Null or any other type gives
      // false.
      if (obj != null && obj.GetType() == t) {
        return this == (FloatVector2)obj;
      }
      return false;
    }

  #endregion

  #region Indexer, Accessors & Operators
    public float this [int index] {
      get {
        // Index 0 is X and index 1 is Y. Any other index throws, in both the getter and the
        // setter.
        switch (index) {
          case 0:
            return X;
          case 1:
            return Y;
          default:
            throw new ArgumentOutOfRangeException ("index");
        }
      }
      set {
        switch (index) {
          case 0:
            X = value;
            break;
          case 1:
            Y = value;
            break;
          default:
            throw new ArgumentOutOfRangeException ("index");
        }
      }
    }

    public static FloatVector2 operator - (FloatVector2 lhs, FloatVector2 rhs) {
      return lhs.Subtract (rhs);
    }

    /// <summary>
    /// Unary-minus operator. <para/>
    /// </summary>
    public static FloatVector2 operator - (FloatVector2 v) {
      return v.Negate ();
    }

    /// <summary>
    /// Addition operator. <para/>
    /// </summary>
    public static FloatVector2 operator + (FloatVector2 lhs, FloatVector2 rhs) {
      return lhs.Add (rhs);
    }

    public static FloatVector2 operator * (float lhs, FloatVector2 rhs) {
      return rhs * lhs;
    }

    public static FloatVector2 operator * (FloatVector2 lhs, float rhs) {
      return lhs.Scale (rhs);
    }

    /// <summary>
    /// Division by zero does not throw. It yields infinity or NaN under IEEE float rules.
    /// </summary>
    public static FloatVector2 operator / (FloatVector2 lhs, float rhs) {
      FloatVector2 res;
      res.X = (float)lhs.X / (float)rhs;
      res.Y = (float)lhs.Y / (float)rhs;
      return res;
    }
  #endregion
  }
}
