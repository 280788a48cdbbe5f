/*
 * Holds the nine settings that describe one input property as a mutable value type with public
 * fields, so each copy is independent and any caller can change a field directly. The constructor
 * fills every field in one call, and ToString prints the fields in declaration order. Equality and
 * hashing read the same nine fields. The boolean parameters and the comparison results carry a
 * one-byte marshaling attribute for interop calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib {
  #region Struct: InputPropertyDescriptor
  /// <summary>
  /// Serializable lets the runtime's serializers write and restore every public field, including
  /// the three strings, which may be null.
  /// </summary>
  [Serializable]
  public struct InputPropertyDescriptor {
    public String Name;
    public String VisibleName;
    public String Description;
    public Boolean OptionalInput;
    public Boolean RequiresMetadataForConfiguration;
    public ProcessorPreference ProcessorPreference;
    public InputPropertyDescriptorPropertyType PropertyType;
    public Boolean AllowConversion;
    public Boolean UnrollActiveElementSet;

    /// <summary>
    /// No argument is checked: null or empty strings are stored exactly as passed.
    /// </summary>
    public InputPropertyDescriptor(
      string name,
      string visibleName,
      string description,
      [MarshalAs(UnmanagedType.U1)] Boolean optionalInput,
      [MarshalAs(UnmanagedType.U1)] Boolean requiresMetadataForConfiguration,
      ProcessorPreference processorPreference,
      InputPropertyDescriptorPropertyType propertyType,
      [MarshalAs(UnmanagedType.U1)] Boolean allowConversion,
      [MarshalAs(UnmanagedType.U1)] Boolean unrollActiveElementSet) {
      this.Name = name;
      this.VisibleName = visibleName;
      this.Description = description;
      this.OptionalInput = optionalInput;
      this.RequiresMetadataForConfiguration = requiresMetadataForConfiguration;
      this.ProcessorPreference = processorPreference;
      this.PropertyType = propertyType;
      this.AllowConversion = allowConversion;
      this.UnrollActiveElementSet = unrollActiveElementSet;
    }

    public override String ToString() {
      StringBuilder sb = new StringBuilder();
      sb.Append("{");
      // Null strings print as empty text. For example, a descriptor with only Name set to Depth
      // gives output starting {Name=Depth, VisibleName=, Description=, OptionalInput=False.
      sb.AppendFormat(
        "Name={0}, VisibleName={1}, Description={2}, OptionalInput={3}, RequiresMetadataForConfiguration={4}, ProcessorPreference={5}, PropertyType={6}, AllowConversion={7}, UnrollActiveElementSet={8}",
        this.Name, this.VisibleName, this.Description, this.OptionalInput, this.RequiresMetadataForConfiguration, this.ProcessorPreference, this.PropertyType, this.AllowConversion, this.UnrollActiveElementSet);
      sb.Append("}");
      return sb.ToString();
    }

    // override object.GetHashCode
    public override int GetHashCode() {
      // A true flag adds its multiplier once and a false flag adds nothing, so OptionalInput set
      // alone adds 88414021. The multipliers rise by 3422678 per field in declaration order,
      // starting at 78145987 for Name.
      unchecked {
        // Overflow wraps under unchecked. Each field has its own odd multiplier, so swapping the
        // Name and Description texts weighs them differently. A null Name, Description or
        // VisibleName hashes as zero, as equality accepts null.
        return this.UnrollActiveElementSet.GetHashCode() * 105527411 + this.ProcessorPreference.GetHashCode() * 95259377 + (this.Name == null ? 0 : this.Name.GetHashCode()) * 78145987 + (this.Description == null ? 0 : this.Description.GetHashCode()) * 84991343 + (this.VisibleName == null ? 0 : this.VisibleName.GetHashCode()) * 81568665 + this.AllowConversion.GetHashCode() * 102104733 + this.RequiresMetadataForConfiguration.GetHashCode() * 91836699 + this.PropertyType.GetHashCode() * 98682055 + this.OptionalInput.GetHashCode() * 88414021;
      }
    }

    // operator ==
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator ==(InputPropertyDescriptor lhs, InputPropertyDescriptor rhs) {
      // All nine fields must match. Strings compare by ordinal value, case-sensitively, and two
      // null strings count as equal, so descriptors that differ only in VisibleName letter case
      // are unequal.
      return lhs.Name == rhs.Name && lhs.VisibleName == rhs.VisibleName && lhs.Description == rhs.Description && lhs.OptionalInput == rhs.OptionalInput && lhs.RequiresMetadataForConfiguration == rhs.RequiresMetadataForConfiguration && lhs.ProcessorPreference == rhs.ProcessorPreference && lhs.PropertyType == rhs.PropertyType && lhs.AllowConversion == rhs.AllowConversion && lhs.UnrollActiveElementSet == rhs.UnrollActiveElementSet ? true : false;
    }

    // operator !=
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator !=(InputPropertyDescriptor lhs, InputPropertyDescriptor rhs) {
      return !(lhs == rhs);
    }

    // Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Equals(InputPropertyDescriptor rhs) {
      return this == rhs;
    }

    // override object.Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj) {
      // Null and boxed values of any other type fail the type test and give false. This includes
      // an InputShapeDescriptor holding the same texts.
      if (obj is InputPropertyDescriptor) {
        InputPropertyDescriptor val = (InputPropertyDescriptor)obj;
        return this == val;
      }
      return false;
    }
  }
  #endregion
}
