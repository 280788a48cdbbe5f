/*
 * Carries a proxy property reference, an int index and a float value as one result in a struct
 * with sequential layout, with equality and hashing over all three fields. The == operator holds
 * the comparison and the other equality members call it, so GetHashCode has to keep hashing
 * exactly the fields that == compares.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[StructLayout( LayoutKind.Sequential )]
public struct PropertyLookupResult
{
  public IProxyObject Property;
  public int Index;
  public float PropertyValue;
  public PropertyLookupResult( IProxyObject property, int index, float propertyValue )
  {
    Property = property;
    Index = index;
    PropertyValue = propertyValue;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("Property={0}, Index={1}, PropertyValue={2}", Property, Index, PropertyValue);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // A null Property hashes as 0. Each field has its own multiplier: Index=2 adds 163137330, and
    // Index=27 overflows int and wraps in the default unchecked context.
    int ret = ( Property == null ? 0 : Property.GetHashCode() ) * 78145987;
    ret += PropertyValue.GetHashCode() * 84991343;
    ret += Index.GetHashCode() * 81568665;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( PropertyLookupResult lhs, PropertyLookupResult rhs )
  {
    // Property compares by reference. PropertyValue uses float ==, under which NaN never equals
    // itself, so a result holding NaN is unequal even to itself, and 0.0f and -0.0f compare equal.
    return ( ( lhs.Property == rhs.Property ) && ( lhs.Index == rhs.Index ) && ( lhs.PropertyValue == rhs.PropertyValue ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( PropertyLookupResult lhs, PropertyLookupResult rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( PropertyLookupResult rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    if ( ( obj != null ) && ( obj.GetType() == typeof( PropertyLookupResult ) ) )
    {
      var rhs = (PropertyLookupResult) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
