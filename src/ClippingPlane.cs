/*
 * Describes a clipping plane in one of two ways: as a four-component vector held directly, or as a
 * proxy object that supplies the plane. Each constructor sets one field and leaves the other at
 * its default. Unless fields are assigned afterwards, a value therefore holds either a vector with
 * a null provider or a provider with a default Plane. Equality and hashing always cover both
 * fields together.
 */
namespace Privizo.Interop.ProxyLib {

  using System;
  using System.Text;
  using System.Runtime.InteropServices;

  public struct ClippingPlane {
  
  #region Fields	
    public DoubleVector4 Plane 				;
    public IProxyObject   PlaneProvider 	;
  #endregion
  
  #region Constructors 
    /// <summary>
    /// Chaining to this() zeroes every field first, which lets a struct constructor return even
    /// though Plane is never assigned.
    /// </summary>
    public ClippingPlane (IProxyObject   planeProvider) : this () {
      this.PlaneProvider = planeProvider;
    }

    public ClippingPlane (DoubleVector4 plane) : this () {
      this.Plane = plane;
    }
  #endregion
  
  #region OVERRIDDENVIRTUALS        
    
    /// <summary>
    /// Stringify. <para/>
    /// </summary>
    public override string ToString () {
      var sb = new StringBuilder ();
      sb.Append ("{");
      sb.AppendFormat ("Plane={0}, PlaneProvider={1}", 
        this.Plane, 
        this.PlaneProvider
      );
      sb.Append ("}");
      return sb.ToString ();
    }

    /// <summary>
    /// Unique hash-code for {this} object instance. <para/>
    /// </summary>
    public override int GetHashCode () {
      int hash;
      int planeHash = this.Plane.GetHashCode ();
      // A null provider hashes as 0, so a plane without a provider contributes only its Plane
      // term.
      int providerHash = (this.PlaneProvider != null) ? this.PlaneProvider.GetHashCode () : 0;
      hash = planeHash * 78145987;
      return (providerHash * 81568665) + hash;
    }

  #endregion

  #region UserOperators       
    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator == (ClippingPlane lhs, ClippingPlane rhs) {
      // PlaneProvider is an interface type, so == compares references here. Two distinct provider
      // objects never match, even if they describe the same plane.
      return (lhs.Plane == rhs.Plane) && (lhs.PlaneProvider == rhs.PlaneProvider);
    }

    [return: MarshalAs (UnmanagedType.U1)]
    public static bool operator !=  (ClippingPlane lhs, ClippingPlane rhs) {
      return (lhs == rhs) == false;
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public bool Equals (ClippingPlane rhs) {
      return (this == rhs);
    }

    /// <summary>
    /// Equals. <para/>
    /// </summary>
    [return: MarshalAs (UnmanagedType.U1)]
    public override bool Equals (object obj) {
      Type t = typeof (ClippingPlane);
      if (obj != null && obj.GetType() == t) {
        return this == (ClippingPlane)obj;
      }
      return false;
    }
  #endregion

  }
}
