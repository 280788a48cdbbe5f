/*
 * Plain value structs for the proxy interop layer: a six-point primitive, a seed point, a volume
 * channel descriptor and a volume intersection result. Each one follows the same pattern: a
 * constructor that sets every field, a brace-wrapped ToString, a hash built as a weighted sum of
 * field hashes, and an == that compares every field. The !=, Equals(T) and Equals(object) members
 * all route back through ==, so equality rules only need changing in one place per struct. Every
 * field compared by == also feeds that struct's hash, which keeps equal values hashing alike.
 */
using System;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// Marked serializable, so any field added here joins the serialized form as well as the
	/// constructor, ToString, hash and == below.
	/// </summary>
	[Serializable]
	public struct VDSPolyhedraPrimitive
	{
		public FloatVector3 Point0;
		public FloatVector3 Point1;
		public FloatVector3 Point2;
		public FloatVector3 Point3;
		public FloatVector3 Point4;
		public FloatVector3 Point5;
		public int          Point;
		public float        Radius;
		public float        Value;

		/// <summary>
		/// Every field must be assigned before a struct constructor returns, so a new field needs a
		/// parameter here too.
		/// </summary>
		public VDSPolyhedraPrimitive(FloatVector3 point0, FloatVector3 point1, FloatVector3 point2, FloatVector3 point3, FloatVector3 point4, FloatVector3 point5, int point, float radius, float value)
		{
			Point0 = point0;
			Point1 = point1;
			Point2 = point2;
			Point3 = point3;
			Point4 = point4;
			Point5 = point5;
			Point = point;
			Radius = radius;
			Value = value;
		}

		/// <summary>
		/// Fields print in declaration order inside braces, each through its own ToString; float
		/// values use the current culture.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.Append("{");
			result.AppendFormat("Point0={0}, Point1={1}, Point2={2}, Point3={3}, Point4={4}, Point5={5}, Point={6}, Radius={7}, Value={8}", Point0, Point1, Point2, Point3, Point4, Point5, Point, Radius, Value);
			result.Append("}");
			return result.ToString();
		}

		/// <summary>
		/// Each field hash is scaled by its own odd multiplier and the results are summed, so the
		/// listing order does not matter. In the default unchecked context, products wrap around
		/// instead of throwing. For example, a field hash of 100 times 78145987 gives
		/// 7,814,598,700, which wraps to -775,335,892.
		/// </summary>
		public override int GetHashCode()
		{
			return       Point0.GetHashCode() * 78145987
				   + Point2.GetHashCode() * 84991343
				   + Point4.GetHashCode() * 91836699
				   + Point1.GetHashCode() * 81568665
				   + Point3.GetHashCode() * 88414021
				   + Point5.GetHashCode() * 95259377
				   + Point.GetHashCode() * 98682055
				   + Radius.GetHashCode() * 102104733
				   + Value.GetHashCode() * 105527411;
		}

		/// <summary>
		/// The bool result is marked for one-byte marshaling when it crosses to unmanaged code; the
		/// same applies to every marked member in this file.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (VDSPolyhedraPrimitive lhs, VDSPolyhedraPrimitive rhs)
		{
			// Floats are compared with the language ==, so a NaN in Radius or Value never matches,
			// even against the same instance.
			return (lhs.Point0 == rhs.Point0) && (lhs.Point1 == rhs.Point1) && (lhs.Point2 == rhs.Point2) && (lhs.Point3 == rhs.Point3) && (lhs.Point4 == rhs.Point4) && (lhs.Point5 == rhs.Point5) && (lhs.Point == rhs.Point) && (lhs.Radius == rhs.Radius) && (lhs.Value == rhs.Value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (VDSPolyhedraPrimitive lhs, VDSPolyhedraPrimitive rhs)
		{
			// Defined as the exact negation of == so the two operators can never disagree.
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(VDSPolyhedraPrimitive rhs)
		{
			return this == rhs;
		}

		/// <summary>
		/// Only a boxed value of exactly this struct type can be equal; null or any other type
		/// returns false before the cast, so the cast cannot throw.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof( VDSPolyhedraPrimitive))
			{
				VDSPolyhedraPrimitive value = (VDSPolyhedraPrimitive)obj;
				return this == value;
			}
			return false;
		}
	}

	/// <summary>
	/// Holds a position plus the same Radius and Value pair as the primitive above.
	/// </summary>
	[Serializable]
	public struct VDSSpreadSeedPoint
	{
		public NDPos Position;
		public float Radius;
		public float Value;

		public VDSSpreadSeedPoint(NDPos position, float radius, float value)
		{
			Position = position;
			Radius = radius;
			Value = value;
		}

		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.Append("{");
			result.AppendFormat("Position={0}, Radius={1}, Value={2}", Position, Radius, Value);
			result.Append("}");
			return result.ToString();
		}

		public override int GetHashCode()
		{
			// With every field hash equal to 1, this gives 78145987 + 84991343 + 81568665 =
			// 244,705,995, which still fits in an int.
			return       Position.GetHashCode() * 78145987
				   + Value.GetHashCode() * 84991343
				   + Radius.GetHashCode() * 81568665;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (VDSSpreadSeedPoint lhs, VDSSpreadSeedPoint rhs)
		{
			// The Position comparison uses NDPos's own == operator, so its meaning of equality
			// carries through to this struct.
			return (lhs.Position == rhs.Position) && (lhs.Radius == rhs.Radius) && (lhs.Value == rhs.Value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (VDSSpreadSeedPoint lhs, VDSSpreadSeedPoint rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(VDSSpreadSeedPoint rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null && obj.GetType() == typeof( VDSSpreadSeedPoint))
			{
				VDSSpreadSeedPoint value = (VDSSpreadSeedPoint)obj;
				return this == value;
			}
			return false;
		}
	}

	/// <summary>
	/// Each descriptive field comes in two forms, one plain and one with a System prefix. == and
	/// the hash treat both as independent, so two descriptors that differ in only one of them are
	/// unequal.
	/// </summary>
	[Serializable]
	public struct VolumeDataChannelDescriptor
	{
		public VCVoxelFormat Format;
		public VCVoxelComponents Components;
		public string Name;
		public string SystemName;
		public string Unit;
		public string SystemUnit;
		public FloatRange ValueRange;
		public FloatRange SystemValueRange;
		public bool Discrete;
		public bool Renderable;
		public bool AllowLossyCompression;
		public long ChannelMapping;
		public int MappedValues;
		public bool UseNoValue;
		public bool SystemUseNoValue;
		public float NoValue;
		public float SystemNoValue;

		/// <summary>
		/// The bool parameters carry one-byte marshaling attributes, matching the return values of
		/// the operators below.
		/// </summary>
		public VolumeDataChannelDescriptor(VCVoxelFormat format, VCVoxelComponents components, string name, string systemName, string unit, string systemUnit, FloatRange valueRange, FloatRange systemValueRange, [MarshalAs(UnmanagedType.U1)] bool discrete, [MarshalAs(UnmanagedType.U1)] bool renderable, [MarshalAs(UnmanagedType.U1)] bool allowLossyCompression, long channelMapping, int mappedValues, [MarshalAs(UnmanagedType.U1)] bool useNoValue, [MarshalAs(UnmanagedType.U1)] bool systemUseNoValue, float noValue, float systemNoValue)
		{
			Format = format;
			Components = components;
			Name = name;
			SystemName = systemName;
			Unit = unit;
			SystemUnit = systemUnit;
			ValueRange = valueRange;
			SystemValueRange = systemValueRange;
			Discrete = discrete;
			Renderable = renderable;
			AllowLossyCompression = allowLossyCompression;
			ChannelMapping = channelMapping;
			MappedValues = mappedValues;
			UseNoValue = useNoValue;
			SystemUseNoValue = systemUseNoValue;
			NoValue = noValue;
			SystemNoValue = systemNoValue;
		}

		/// <summary>
		/// A null Name, Unit or system string prints as empty text, because AppendFormat formats a
		/// null argument as empty.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.Append("{");
			result.AppendFormat("Format={0}, Components={1}, Name={2}, SystemName={3}, Unit={4}, SystemUnit={5}, ValueRange={6}, SystemValueRange={7}, Discrete={8}, Renderable={9}, AllowLossyCompression={10}, ChannelMapping={11}, MappedValues={12}, UseNoValue={13}, SystemUseNoValue={14}, NoValue={15}, SystemNoValue={16}", Format, Components, Name, SystemName, Unit, SystemUnit, ValueRange, SystemValueRange, Discrete, Renderable, AllowLossyCompression, ChannelMapping, MappedValues, UseNoValue, SystemUseNoValue, NoValue, SystemNoValue);
			result.Append("}");
			return result.ToString();
		}

		public override int GetHashCode()
		{
			// A null string contributes 0, so the hash never throws on unset names or units, and
			// two nulls hash the same.
			return       Components.GetHashCode() * 81568665
				   + Format.GetHashCode() * 78145987
				   + (Name == null ? 0 : Name.GetHashCode()) * 84991343
				   + (Unit == null ? 0 : Unit.GetHashCode()) * 91836699
				   + (SystemName == null ? 0 : SystemName.GetHashCode()) * 88414021
				   + (SystemUnit == null ? 0 : SystemUnit.GetHashCode()) * 95259377
				   + SystemValueRange.GetHashCode() * 102104733
				   + ValueRange.GetHashCode() * 98682055
				   + Renderable.GetHashCode() * 108950089
				   + ChannelMapping.GetHashCode() * 115795445
				   + UseNoValue.GetHashCode() * 122640801
				   + NoValue.GetHashCode() * 129486157
				   + Discrete.GetHashCode() * 105527411
				   + AllowLossyCompression.GetHashCode() * 112372767
				   + MappedValues.GetHashCode() * 119218123
				   + SystemUseNoValue.GetHashCode() * 126063479
				   + SystemNoValue.GetHashCode() * 132908835;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (VolumeDataChannelDescriptor lhs, VolumeDataChannelDescriptor rhs)
		{
			// String fields use string ==, which compares content ordinally and treats two nulls
			// as equal, in line with the zero hash for null above.
			return (lhs.Format == rhs.Format) && (lhs.Components == rhs.Components) && (lhs.Name == rhs.Name) && (lhs.SystemName == rhs.SystemName) && (lhs.Unit == rhs.Unit) && (lhs.SystemUnit == rhs.SystemUnit) && (lhs.ValueRange == rhs.ValueRange) && (lhs.SystemValueRange == rhs.SystemValueRange) && (lhs.Discrete == rhs.Discrete) && (lhs.Renderable == rhs.Renderable) && (lhs.AllowLossyCompression == rhs.AllowLossyCompression) && (lhs.ChannelMapping == rhs.ChannelMapping) && (lhs.MappedValues == rhs.MappedValues) && (lhs.UseNoValue == rhs.UseNoValue) && (lhs.SystemUseNoValue == rhs.SystemUseNoValue) && (lhs.NoValue == rhs.NoValue) && (lhs.SystemNoValue == rhs.SystemNoValue);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (VolumeDataChannelDescriptor lhs, VolumeDataChannelDescriptor rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(VolumeDataChannelDescriptor rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// The same exact-type check as the other structs: a boxed descriptor matches, and
			// anything else returns false.
			if (obj != null && obj.GetType() == typeof( VolumeDataChannelDescriptor))
			{
				VolumeDataChannelDescriptor value = (VolumeDataChannelDescriptor)obj;
				return this == value;
			}
			return false;
		}
	}

	/// <summary>
	/// Unlike the other three structs, this one holds a reference field, so copying it shares the
	/// object referenced by VB rather than duplicating it.
	/// </summary>
	public struct VolumeIntersection
	{
		/// <summary>
		/// == compares this interface-typed field by reference, because interface types have no
		/// overloaded operator; the hash calls the object's own GetHashCode, which gives equal
		/// results for the same reference.
		/// </summary>
		public IProxyObject VB;
		public float VoxelPosition0;
		public float VoxelPosition1;
		public float VoxelPosition2;
		public float VoxelPosition3;
		public float VoxelPosition4;
		public float VoxelPosition5;
		public FloatVector3 VoxelPos3D;
		public FloatVector3 Normal;
		public int LOD;
		public VCVoxelFormat VoxelFormat;
		public float Value;
		public ReadoutType ReadoutType;

		public VolumeIntersection(IProxyObject vb, float voxelPosition0, float voxelPosition1, float voxelPosition2, float voxelPosition3, float voxelPosition4, float voxelPosition5, FloatVector3 voxelPos3D, FloatVector3 normal, int lod, VCVoxelFormat voxelFormat, float value, ReadoutType readoutType)
		{
			VB = vb;
			VoxelPosition0 = voxelPosition0;
			VoxelPosition1 = voxelPosition1;
			VoxelPosition2 = voxelPosition2;
			VoxelPosition3 = voxelPosition3;
			VoxelPosition4 = voxelPosition4;
			VoxelPosition5 = voxelPosition5;
			VoxelPos3D = voxelPos3D;
			Normal = normal;
			LOD = lod;
			VoxelFormat = voxelFormat;
			Value = value;
			ReadoutType = readoutType;
		}

		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.Append("{");
			result.AppendFormat("VB={0}, VoxelPosition0={1}, VoxelPosition1={2}, VoxelPosition2={3}, VoxelPosition3={4}, VoxelPosition4={5}, VoxelPosition5={6}, VoxelPos3D={7}, Normal={8}, LOD={9}, VoxelFormat={10}, Value={11}, ReadoutType={12}", VB, VoxelPosition0, VoxelPosition1, VoxelPosition2, VoxelPosition3, VoxelPosition4, VoxelPosition5, VoxelPos3D, Normal, LOD, VoxelFormat, Value, ReadoutType);
			result.Append("}");
			return result.ToString();
		}

		public override int GetHashCode()
		{
			// ReadoutType is qualified with this because the field shares its name with its type;
			// a null VB adds 0.
			return       VoxelFormat.GetHashCode() * 112372767
				   + this.ReadoutType.GetHashCode() * 119218123
				   + (VB == null ? 0 : VB.GetHashCode()) * 78145987
				   + VoxelPos3D.GetHashCode() * 102104733
				   + Normal.GetHashCode() * 105527411
				   + LOD.GetHashCode() * 108950089
				   + Value.GetHashCode() * 115795445
				   + VoxelPosition0.GetHashCode() * 81568665
				   + VoxelPosition1.GetHashCode() * 84991343
				   + VoxelPosition2.GetHashCode() * 88414021
				   + VoxelPosition3.GetHashCode() * 91836699
				   + VoxelPosition4.GetHashCode() * 95259377
				   + VoxelPosition5.GetHashCode() * 98682055;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator == (VolumeIntersection lhs, VolumeIntersection rhs)
		{
			// Two intersections holding different but equivalent VB objects compare unequal, since
			// only the references are tested; the float coordinates follow the usual NaN rule.
			return (lhs.VB == rhs.VB) && (lhs.VoxelPosition0 == rhs.VoxelPosition0) && (lhs.VoxelPosition1 == rhs.VoxelPosition1) && (lhs.VoxelPosition2 == rhs.VoxelPosition2) && (lhs.VoxelPosition3 == rhs.VoxelPosition3) && (lhs.VoxelPosition4 == rhs.VoxelPosition4) && (lhs.VoxelPosition5 == rhs.VoxelPosition5) && (lhs.VoxelPos3D == rhs.VoxelPos3D) && (lhs.Normal == rhs.Normal) && (lhs.LOD == rhs.LOD) && (lhs.VoxelFormat == rhs.VoxelFormat) && (lhs.Value == rhs.Value) && (lhs.ReadoutType == rhs.ReadoutType);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (VolumeIntersection lhs, VolumeIntersection rhs)
		{
			return !(lhs == rhs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(VolumeIntersection rhs)
		{
			return this == rhs;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Returns false for null and for any boxed type other than VolumeIntersection, so the
			// unboxing cast below only runs on a match.
			if (obj != null && obj.GetType() == typeof( VolumeIntersection))
			{
				VolumeIntersection value = (VolumeIntersection)obj;
				return this == value;
			}
			return false;
		}
	}
}
