/*
 * Describes one VDS input by name, visible name, description and an optional flag, and gives it
 * value equality over those four fields. Hashing reads the same four fields, so equal descriptors
 * hash alike. ToString lists the fields in declaration order.
 */
using System;
using System.Linq;
using System.Text;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib {
  #region Struct: InputVDSDescriptor
  [Serializable]
  public struct InputVDSDescriptor {
    public String Name;
    public String VisibleName;
    public String Description;
    public Boolean OptionalInput;

    /// <summary>
    /// Nothing is validated; null or empty strings are stored as passed.
    /// </summary>
    public InputVDSDescriptor(
      string name,
      string visibleName,
      string description,
      [MarshalAs(UnmanagedType.U1)] Boolean optionalInput) {
      this.Name = name;
      this.VisibleName = visibleName;
      this.Description = description;
      this.OptionalInput = optionalInput;
    }

    public override String ToString() {
      StringBuilder sb = new StringBuilder();
      sb.Append("{");
      sb.AppendFormat(
        "Name={0}, VisibleName={1}, Description={2}, OptionalInput={3}",
        this.Name, this.VisibleName, this.Description, this.OptionalInput);
      sb.Append("}");
      return sb.ToString();
    }

    // override object.GetHashCode
    public override int GetHashCode() {
      // Example: with all three strings null and OptionalInput true, the sum is 88414021. With
      // OptionalInput false it is 0, the same as the default struct.
      unchecked {
        // A null Name, Description or VisibleName hashes as zero. Each field's multiplier is
        // the same one the other descriptor types use for it.
        return (this.Name == null ? 0 : this.Name.GetHashCode()) * 78145987 + (this.Description == null ? 0 : this.Description.GetHashCode()) * 84991343 + (this.VisibleName == null ? 0 : this.VisibleName.GetHashCode()) * 81568665 + this.OptionalInput.GetHashCode() * 88414021;
      }
    }

    // operator ==
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator ==(InputVDSDescriptor lhs, InputVDSDescriptor rhs) {
      // String fields compare by ordinal value, so an empty Name and a null Name are not equal.
      return lhs.Name == rhs.Name && lhs.VisibleName == rhs.VisibleName && lhs.Description == rhs.Description && lhs.OptionalInput == rhs.OptionalInput ? true : false;
    }

    // operator !=
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator !=(InputVDSDescriptor lhs, InputVDSDescriptor rhs) {
      return !(lhs == rhs);
    }

    // Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Equals(InputVDSDescriptor rhs) {
      return this == rhs;
    }

    // override object.Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj) {
      // Null or any other boxed type returns false.
      if (obj is InputVDSDescriptor) {
        InputVDSDescriptor val = (InputVDSDescriptor)obj;
        return this == val;
      }
      return false;
    }
  }
  #endregion
}
