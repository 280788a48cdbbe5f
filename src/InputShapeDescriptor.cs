/*
 * Holds the six settings that describe one shape input as a mutable value type. These are the same
 * first six fields as the property descriptor, without its property-type, conversion and unroll
 * flags. Construction sets each field, ToString lists them in declaration order, and equality and
 * hashing both cover the same six fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib {
  #region Struct: InputShapeDescriptor
  [Serializable]
  public struct InputShapeDescriptor {
    public String Name;
    public String VisibleName;
    public String Description;
    public Boolean OptionalInput;
    public Boolean RequiresMetadataForConfiguration;
    public ProcessorPreference ProcessorPreference;

    /// <summary>
    /// Every argument is stored as given. A descriptor made with the parameterless default instead
    /// has null strings, both flags false and the default ProcessorPreference.
    /// </summary>
    public InputShapeDescriptor(
      string name,
      string visibleName,
      string description,
      [MarshalAs(UnmanagedType.U1)] Boolean optionalInput,
      [MarshalAs(UnmanagedType.U1)] Boolean requiresMetadataForConfiguration,
      ProcessorPreference processorPreference) {
      this.Name = name;
      this.VisibleName = visibleName;
      this.Description = description;
      this.OptionalInput = optionalInput;
      this.RequiresMetadataForConfiguration = requiresMetadataForConfiguration;
      this.ProcessorPreference = processorPreference;
    }

    public override String ToString() {
      StringBuilder sb = new StringBuilder();
      sb.Append("{");
      // Null strings print as empty text. A null Name and an empty Name therefore produce the same
      // output, even though == tells them apart.
      sb.AppendFormat(
        "Name={0}, VisibleName={1}, Description={2}, OptionalInput={3}, RequiresMetadataForConfiguration={4}, ProcessorPreference={5}",
        this.Name, this.VisibleName, this.Description, this.OptionalInput, this.RequiresMetadataForConfiguration, this.ProcessorPreference);
      sb.Append("}");
      return sb.ToString();
    }

    // override object.GetHashCode
    public override int GetHashCode() {
      unchecked {
        // A null Name, Description or VisibleName hashes as zero, matching equality, which accepts null.
        // Unchecked lets the weighted sum wrap on overflow.
        return (this.Name != null ? this.Name.GetHashCode() : 0) * 78145987 + (this.Description != null ? this.Description.GetHashCode() : 0) * 84991343 + (this.VisibleName != null ? this.VisibleName.GetHashCode() : 0) * 81568665 + this.RequiresMetadataForConfiguration.GetHashCode() * 91836699 + this.ProcessorPreference.GetHashCode() * 95259377 + this.OptionalInput.GetHashCode() * 88414021;
      }
    }

    // operator ==
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator ==(InputShapeDescriptor lhs, InputShapeDescriptor rhs) {
      // Compares the six fields in declaration order and stops at the first mismatch. Strings
      // match by ordinal value, with null equal only to null.
      return lhs.Name == rhs.Name && lhs.VisibleName == rhs.VisibleName && lhs.Description == rhs.Description && lhs.OptionalInput == rhs.OptionalInput && lhs.RequiresMetadataForConfiguration == rhs.RequiresMetadataForConfiguration && lhs.ProcessorPreference == rhs.ProcessorPreference ? true : false;
    }

    // operator !=
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator !=(InputShapeDescriptor lhs, InputShapeDescriptor rhs) {
      return !(lhs == rhs);
    }

    // Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Equals(InputShapeDescriptor rhs) {
      // Takes the struct by value, so no boxing happens, unlike the object overload below.
      return this == rhs;
    }

    // override object.Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj) {
      // The type test rejects null and boxed values of any other type, including an
      // InputPropertyDescriptor with the same six values.
      if (obj is InputShapeDescriptor) {
        InputShapeDescriptor val = (InputShapeDescriptor)obj;
        return this == val;
      }
      return false;
    }
  }
  #endregion
}
