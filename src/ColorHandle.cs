/*
 * Holds a float position together with a down color, an up color and an interpolation mode. All
 * four fields take part in value equality, and the hash is built from the same fields. The
 * three-argument constructor fills in InterpolationModeInclDefault.Default. A handle built that
 * way therefore compares equal to one built with Default passed explicitly and the same other
 * values.
 */
namespace Privizo.Interop.ProxyLib {

  using System;
  using System.Text;
  using System.Runtime.InteropServices;

  [Serializable]
  public struct ColorHandle  : IEquatable<ColorHandle> {
  
  #region Fields
    public float Position;
    public RGBColor RGBColorDown;
    public RGBColor RGBColorUp;
    public Privizo.Interop.ProxyLib.InterpolationModeInclDefault InterpolationMode;
  #endregion

  #region Constructors 
    public ColorHandle (float position, RGBColor rgbcolorDown, RGBColor rgbcolorUp) {
      this.Position = position;
      this.RGBColorDown = rgbcolorDown;
      this.RGBColorUp = rgbcolorUp;
      this.InterpolationMode = InterpolationModeInclDefault.Default;
    }

    public ColorHandle (
      float position, 
      RGBColor rgbcolorDown, 
      RGBColor rgbcolorUp, 
      Privizo.Interop.ProxyLib.InterpolationModeInclDefault interpolationMode
    ) {
      this.Position = position;
      this.RGBColorDown = rgbcolorDown;
      this.RGBColorUp = rgbcolorUp;
      this.InterpolationMode = interpolationMode;
    }
  #endregion

  #region OVERRIDDENVIRTUALS        
    
    /// <summary>
    /// Stringify. <para/>
    /// </summary>
    public override string ToString () {
      var sb = new StringBuilder ();
      sb.Append ("{");
      sb.AppendFormat ("Position={0}, RGBColorDown={1}, RGBColorUp={2}, InterpolationMode={3}", 
        this.Position, 
        this.RGBColorDown, 
        this.RGBColorUp, 
        this.InterpolationMode
      );
      sb.Append ("}");
      return sb.ToString ();
    }

    /// <summary>
    /// Unique hash-code for {this} object instance. <para/>
    /// </summary>
    public override int GetHashCode () {
      int hash;
      float position = (float)this.Position;
      int modeHash = this.InterpolationMode.GetHashCode ();
      int upHash = this.RGBColorUp.GetHashCode ();
      int downHash = this.RGBColorDown.GetHashCode ();
      // The mode's multiplier is applied second here, but wrapping int addition does not depend on
      // order, so only the pairing of field and multiplier matters. Because each color has its own
      // multiplier, swapping the down and up colors changes the hash.
      hash = position.GetHashCode () * 78145987;
      hash = (modeHash * 88414021) + hash;
      hash = (upHash * 84991343) + hash;
      return (downHash * 81568665) + hash;
    }

  #endregion

  #region UserOperators       
    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator == (ColorHandle lhs, ColorHandle rhs) {
      // Position is compared with float ==. A NaN position never matches, even when a handle is
      // compared with itself, while 0.0 and -0.0 compare as equal.
      return 
        (lhs.Position == rhs.Position) &&
        (lhs.RGBColorDown == rhs.RGBColorDown) &&
        (lhs.RGBColorUp == rhs.RGBColorUp) &&
        (lhs.InterpolationMode == rhs.InterpolationMode);
    }

    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator !=  (ColorHandle lhs, ColorHandle rhs) {
      return (lhs == rhs) == false;
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Equals (ColorHandle rhs) {
      return (this == rhs);
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public override bool Equals (object obj) {
      Type t = typeof (ColorHandle);
      // A boxed value of any other type, or null, gives false rather than an invalid-cast
      // exception.
      if (obj != null && obj.GetType() == t) {
        return this == (ColorHandle)obj;
      }
      return false;
    }
  #endregion

  }
}
