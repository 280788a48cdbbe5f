/*
 * Bundles a string, a long, a proxy-object reference, a float rectangle, an enum and a flags value
 * into one struct. It has field-by-field equality, a hash over the same six fields and a
 * brace-wrapped ToString. A default instance holds a null string and a null reference. == handles
 * these as well: two null strings or two null references compare equal.
 */
namespace Privizo.Interop.ProxyLib {

  using System;
  using System.Text;
  using System.Runtime.InteropServices;

  public struct CompositeTestSubObject  {
  
  #region Fields
    /// <summary>
    /// ToString accepts a null StringValue or WeakReferenceValue. GetHashCode accepts a null in
    /// either one as well.
    /// </summary>
    public string StringValue 					;
    public long LongValue 						;
    public IProxyObject WeakReferenceValue 		;
    public FloatRectangle FloatRectangleValue      	;
    public Privizo.Interop.ProxyLib.TestEnum EnumValue  ;
    public Privizo.Interop.ProxyLib.TestFlags Flags ;
  #endregion

  #region Constructors 
    public CompositeTestSubObject (
      string stringValue, 
      long longValue, 
      IProxyObject weakReferenceValue, 
      FloatRectangle floatRectangleValue, 
      Privizo.Interop.ProxyLib.TestEnum enumValue, 
      Privizo.Interop.ProxyLib.TestFlags flags
    ) {
      this.StringValue = stringValue;
      this.LongValue = longValue;
      this.WeakReferenceValue = weakReferenceValue;
      this.FloatRectangleValue = floatRectangleValue;
      this.EnumValue = enumValue;
      this.Flags = flags;
    }
  #endregion

  #region OVERRIDDENVIRTUALS        
    
    /// <summary>
    /// Stringify. <para/>
    /// </summary>
    public override string ToString () {
      var sb = new StringBuilder ();
      sb.Append ("{");
      sb.AppendFormat ("StringValue={0}, LongValue={1}, WeakReferenceValue={2}, FloatRectangleValue={3}, EnumValue={4}, Flags={5}", 
        this.StringValue, 
        this.LongValue, 
        this.WeakReferenceValue, 
        this.FloatRectangleValue, 
        this.EnumValue, 
        this.Flags
      );
      sb.Append ("}");
      return sb.ToString ();
    }

    /// <summary>
    /// Unique hash-code for {this} object instance. <para/>
    /// </summary>
    public override int GetHashCode () {
      int hash;
      long longValue = this.LongValue;
      // Null string or reference fields hash as 0, which agrees with == treating two nulls as
      // equal. A non-null string hashes by its content, so equal text held in separate string
      // instances gives the same hash.
      int stringHash = (this.StringValue == null) ? 0 : this.StringValue.GetHashCode ();
      int referenceHash = (this.WeakReferenceValue == null) ? 0 : this.WeakReferenceValue.GetHashCode ();
      int rectangleHash = this.FloatRectangleValue.GetHashCode ();
      int enumHash = this.EnumValue.GetHashCode ();
      int flagsHash = this.Flags.GetHashCode ();
      // The long's own GetHashCode folds its 64 bits into an int before scaling. Each field has a
      // distinct multiplier, and overflow wraps. For LongValue 5 with every other hash 0, the
      // result is 5 × 81568665 = 407843325.
      hash = longValue.GetHashCode () * 81568665;
      hash = (enumHash * 91836699) + hash;
      hash = (flagsHash * 95259377) + hash;
      hash = (stringHash * 78145987) + hash;
      hash = (referenceHash * 84991343) + hash;
      return (rectangleHash * 88414021) + hash;
    }

  #endregion

  #region UserOperators       
    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator == (CompositeTestSubObject lhs, CompositeTestSubObject rhs) {
      // StringValue uses string ==, which compares text rather than instances. WeakReferenceValue
      // is typed as an interface, so it is compared by reference. Flags must match in every bit.
      return 
        (lhs.StringValue == rhs.StringValue) &&
        (lhs.LongValue == rhs.LongValue) &&
        (lhs.WeakReferenceValue == rhs.WeakReferenceValue) &&
        (lhs.FloatRectangleValue == rhs.FloatRectangleValue) &&
        (lhs.EnumValue == rhs.EnumValue) &&
        (lhs.Flags == rhs.Flags);
    }

    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator !=  (CompositeTestSubObject lhs, CompositeTestSubObject rhs) {
      return (lhs == rhs) == false;
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Equals (CompositeTestSubObject rhs) {
      return (this == rhs);
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public override bool Equals (object obj) {
      Type t = typeof (CompositeTestSubObject);
      // This is an exact-type check: null or a boxed value of another type returns false before
      // any cast is attempted.
      if (obj != null && obj.GetType() == t) {
        return this == (CompositeTestSubObject)obj;
      }
      return false;
    }
  #endregion

  }
}
