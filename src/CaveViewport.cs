namespace Privizo.Interop.ProxyLib {

  using System;
  using System.Text;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Marks a rectangle around a viewport, that is defined by the bottom left, bottom right, 
  /// top left, and coordinate width/height. <para/>
  /// </summary>
  /// <remarks> The specified bottom left, bottom right, top, left corners are meant to ensure
  /// that the z-value for the resultant ray for collision computation is not altered by the perspective 
  /// projection. <para/>
  /// </remarks>
  /// <param name="ViewBottomLeft"> The <see cref="DoubleVector3"/> location to pinpoint the bottom-left 
  /// of the view. (should be unaltered) </param>
  /// <param name="ViewBottomRight"> The <see cref="DoubleVector3"/> location to pinpoint the bottom-right 
  /// of the view. (should be unaltered) </param>
  /// <param name="ViewTopLeft"> The <see cref="DoubleVector3"/> location to pinpoint the top-left 
  /// of the view. (should be unaltered) </param>
  [Serializable]
  public struct CaveViewport {
  
  #region Fields
    /// <summary>
    /// This is a plain value holder. No member checks or alters the corner points or the viewport.
    /// </summary>
    public DoubleVector3 ViewBottomLeft; 	
    public DoubleVector3 ViewBottomRight; 	
    public DoubleVector3 ViewTopLeft; 	

    public FloatRectangle Viewport;
  #endregion

  #region Constructors 
    public CaveViewport (
      DoubleVector3 viewBottomLeft, 
      DoubleVector3 viewBottomRight, 
      DoubleVector3 viewTopLeft, 
      FloatRectangle viewport
    ) {
      this.ViewBottomLeft = viewBottomLeft;
      this.ViewBottomRight = viewBottomRight;
      this.ViewTopLeft = viewTopLeft;
      this.Viewport = viewport;
    }
  #endregion

  #region OVERRIDDENVIRTUALS        
    
    /// <summary>
    /// Stringify. <para/>
    /// </summary>
    public override string ToString () {
      var sb = new StringBuilder ();
      sb.Append ("{");
      sb.AppendFormat ("ViewBottomLeft={0}, ViewBottomRight={1}, ViewTopLeft={2}, Viewport={3}", 
        this.ViewBottomLeft, 
        this.ViewBottomRight, 
        this.ViewTopLeft, 
        this.Viewport
      );
      sb.Append ("}");
      return sb.ToString ();
    }

    /// <summary>
    /// Unique hash-code for {this} object instance. <para/>
    /// </summary>
    public override int GetHashCode () {
      int hash;
      int bottomLeftHash = this.ViewBottomLeft.GetHashCode ();
      int topLeftHash = this.ViewTopLeft.GetHashCode ();
      int bottomRightHash = this.ViewBottomRight.GetHashCode ();
      int viewportHash = this.Viewport.GetHashCode ();
      // Each field has its own multiplier, so swapping, for example, the two bottom corners
      // changes the hash. The hash reads the same fields that the equality operator compares, so
      // equal viewports hash alike.
      hash = bottomLeftHash * 78145987;
      hash = (topLeftHash * 84991343) + hash;
      hash = (bottomRightHash * 81568665) + hash;
      return (viewportHash * 88414021) + hash;
    }

  #endregion

  #region UserOperators       
    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator == (CaveViewport lhs, CaveViewport rhs) {
      // Equality relies on the == operators of DoubleVector3 and FloatRectangle. The
      // FloatRectangle operator compares its floats exactly.
      return 
        (lhs.ViewBottomLeft == rhs.ViewBottomLeft) &&
        (lhs.ViewBottomRight == rhs.ViewBottomRight) &&
        (lhs.ViewTopLeft == rhs.ViewTopLeft) &&
        (lhs.Viewport == rhs.Viewport);
    }

    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator !=  (CaveViewport lhs, CaveViewport rhs) {
      return (lhs == rhs) == false;
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Equals (CaveViewport rhs) {
      return (this == rhs);
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public override bool Equals (object obj) {
      Type t = typeof (CaveViewport);
      // Only a boxed CaveViewport of exactly this type matches. Null or any other type gives
      // false.
      if (obj != null && obj.GetType() == t) {
        return this == (CaveViewport)obj;
      }
      return false;
    }
  #endregion

  }
}
