/*
 * Holds a computer identifier string paired with a persistent-storage flag in a serializable
 * struct with sequential layout, so it can cross the interop boundary. The == operator compares
 * the two fields, and !=, Equals and Equals(object) all call it, so changing which fields count
 * means editing == and GetHashCode together. ToString wraps the two fields in braces for display.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Privizo.Interop.ProxyLib
{
[Serializable]
[StructLayout( LayoutKind.Sequential )]
public struct ObjectComputerPolicyWithName
{
  public string ComputerID;
  public bool PersistantDataStorage;
  /// <summary>
  /// U1 marshals the bool argument as a single byte when the constructor is called through interop.
  /// </summary>
  public ObjectComputerPolicyWithName( string computerID, [MarshalAs(UnmanagedType.U1)] bool persistantDataStorage )
  {
    ComputerID = computerID;
    PersistantDataStorage = persistantDataStorage;
  }
  public override string ToString()
  {
    var buf = new StringBuilder();
    buf.Append("{");
    buf.AppendFormat("ComputerID={0}, PersistantDataStorage={1}", ComputerID, PersistantDataStorage);
    buf.Append("}");
    return buf.ToString();
  }
  public override int GetHashCode()
  {
    // A null ComputerID hashes as 0, matching == which accepts null strings. A true
    // PersistantDataStorage adds 81568665 and false adds 0.
    int ret = ( ComputerID == null ? 0 : ComputerID.GetHashCode() ) * 78145987;
    ret += PersistantDataStorage.GetHashCode() * 81568665;
    return ret;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == ( ObjectComputerPolicyWithName lhs, ObjectComputerPolicyWithName rhs )
  {
    // Strings compare ordinally and case-sensitively, so two null IDs are equal, while a null ID
    // equals no non-null ID.
    return ( ( lhs.ComputerID == rhs.ComputerID ) && ( lhs.PersistantDataStorage == rhs.PersistantDataStorage ) ) ? ((bool) true) : ((bool) false);
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != ( ObjectComputerPolicyWithName lhs, ObjectComputerPolicyWithName rhs )
  {
    return ! ( lhs == rhs );
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public bool Equals( ObjectComputerPolicyWithName rhs )
  {
    return this == rhs;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )
  {
    // The exact type check rejects null and any boxed value of another type, so Equals(object)
    // returns false before it reaches the cast.
    if ( ( obj != null ) && ( obj.GetType() == typeof( ObjectComputerPolicyWithName ) ) )
    {
      var rhs = (ObjectComputerPolicyWithName) obj;
      return this == rhs;
    }
    
    return (bool) false;
  }
}
}
