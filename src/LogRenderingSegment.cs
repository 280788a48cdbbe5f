/*
 * Carries one rendering segment's settings as a mutable value struct of 41 public fields, with
 * value-style comparison, hashing and text output built over all of them. The constructor assigns
 * every argument to the field of the same name, with nothing checked or clamped. operator== is the
 * single comparison, and !=, Equals(LogRenderingSegment) and Equals(object) all route through it.
 * GetHashCode, ==, ToString's argument array and its format string each list every field by hand.
 * A field added to the struct must be added to all four, and the hash must never read a field that
 * == ignores.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// Being a struct, it is copied on assignment and whenever it is passed by value, including
	/// both operands of == and !=. The IProxyObject fields inside a copy still refer to the same
	/// objects as the source.
	/// </summary>
	public struct LogRenderingSegment
	{
		/// <summary>
		/// The field order here matches the constructor's parameter order and the numbered slots 0
		/// to 40 in ToString, so slot {n} prints the nth field.
		/// </summary>
		public Privizo.Interop.ProxyLib.PathLogRenderMode PathLogRenderMode;
		public Privizo.Interop.ProxyLib.RenderCoordinateSystem PathLogRadiusCoordinateSystem;
		public bool ApplySceneScaleToSceneRadius;
		public Privizo.Interop.ProxyLib.LineStyle LineStyle;
		/// <summary>
		/// LineWeight and OutlineWeight are floats. == widens both sides to double before
		/// comparing, which is exact, so the test behaves as a plain float comparison and a NaN
		/// weight equals nothing, itself included.
		/// </summary>
		public float LineWeight;
		public float OutlineWeight;
		/// <summary>
		/// The DoubleRange, RGBAColor and FloatVector3 fields are compared with their own == and
		/// hashed with their own GetHashCode, so their equality rules carry straight into this
		/// struct's.
		/// </summary>
		public Privizo.Interop.ProxyLib.DoubleRange Interval;
		/// <summary>
		/// InnerRadius and OuterRadius are compared with double ==, so values that differ only by
		/// rounding make two segments unequal; for example, 0.1 + 0.2 against 0.3.
		/// </summary>
		public double InnerRadius;
		public double OuterRadius;
		public Privizo.Interop.ProxyLib.DoubleRange InnerRadiusRange;
		public Privizo.Interop.ProxyLib.DoubleRange OuterRadiusRange;
		public Privizo.Interop.ProxyLib.DoubleRange RadiusPropertyValueRange;
		public Privizo.Interop.ProxyLib.RGBAColor RGBAColor;
		public Privizo.Interop.ProxyLib.RGBAColor OutlineRGBAColor;
		public Privizo.Interop.ProxyLib.RGBAColor BackgroundRGBAColor;
		public Privizo.Interop.ProxyLib.RGBAColor NoValueRGBAColor;
		/// <summary>
		/// Twelve proxy references in MD/Value pairs for color, radius, filter and the X, Y and Z
		/// vector components. == on an interface-typed operand is reference equality, so they are
		/// compared by reference. A null entry hashes as 0 and equals only another null, and
		/// ToString prints a null one as an empty value.
		/// </summary>
		public Privizo.Interop.ProxyLib.IProxyObject PathLogMDPropertyColor;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogValuePropertyColor;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogMDPropertyRadius;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogValuePropertyRadius;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogMDPropertyFilter;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogValuePropertyFilter;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogMDPropertyVectorX;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogValuePropertyVectorX;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogMDPropertyVectorY;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogValuePropertyVectorY;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogMDPropertyVectorZ;
		public Privizo.Interop.ProxyLib.IProxyObject PathLogValuePropertyVectorZ;
		/// <summary>
		/// PathLogTexture and TransferFunction are proxy references too and follow the same
		/// reference-comparison and null-hashes-as-0 rules as the pairs above.
		/// </summary>
		public Privizo.Interop.ProxyLib.IProxyObject PathLogTexture;
		public bool PathLogTextureDiscrete;
		public Privizo.Interop.ProxyLib.DoubleRange PathLogTextureMDRange;
		public bool CloseEndPoints;
		public Privizo.Interop.ProxyLib.FloatVector3 OverrideDiscNormal;
		public Privizo.Interop.ProxyLib.IProxyObject TransferFunction;
		public Privizo.Interop.ProxyLib.InterpolationMode InterpolateRadiusMode;
		public Privizo.Interop.ProxyLib.InterpolationMode InterpolateColorMode;
		public bool LogAtMidPoint;
		/// <summary>
		/// The two pow factors are floats handled like the line weights: == widens them to double,
		/// so a NaN factor never matches.
		/// </summary>
		public float InterpolateRadiusPowFactor;
		public float InterpolateColorPowFactor;
		public Privizo.Interop.ProxyLib.ValueClippingMode ValueClippingRadiusMode;
		public Privizo.Interop.ProxyLib.ValueClippingMode ValueClippingColorMode;

		/// <summary>
		/// Constructs LogRenderingSegment.
		/// </summary>
		public LogRenderingSegment(Privizo.Interop.ProxyLib.PathLogRenderMode pathLogRenderMode, Privizo.Interop.ProxyLib.RenderCoordinateSystem pathLogRadiusCoordinateSystem, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool applySceneScaleToSceneRadius, Privizo.Interop.ProxyLib.LineStyle lineStyle, float lineWeight, float outlineWeight, Privizo.Interop.ProxyLib.DoubleRange interval, double innerRadius, double outerRadius, Privizo.Interop.ProxyLib.DoubleRange innerRadiusRange, Privizo.Interop.ProxyLib.DoubleRange outerRadiusRange, Privizo.Interop.ProxyLib.DoubleRange radiusPropertyValueRange, Privizo.Interop.ProxyLib.RGBAColor rgbacolor, Privizo.Interop.ProxyLib.RGBAColor outlineRGBAColor, Privizo.Interop.ProxyLib.RGBAColor backgroundRGBAColor, Privizo.Interop.ProxyLib.RGBAColor noValueRGBAColor, Privizo.Interop.ProxyLib.IProxyObject pathLogMDPropertyColor, Privizo.Interop.ProxyLib.IProxyObject pathLogValuePropertyColor, Privizo.Interop.ProxyLib.IProxyObject pathLogMDPropertyRadius, Privizo.Interop.ProxyLib.IProxyObject pathLogValuePropertyRadius, Privizo.Interop.ProxyLib.IProxyObject pathLogMDPropertyFilter, Privizo.Interop.ProxyLib.IProxyObject pathLogValuePropertyFilter, Privizo.Interop.ProxyLib.IProxyObject pathLogMDPropertyVectorX, Privizo.Interop.ProxyLib.IProxyObject pathLogValuePropertyVectorX, Privizo.Interop.ProxyLib.IProxyObject pathLogMDPropertyVectorY, Privizo.Interop.ProxyLib.IProxyObject pathLogValuePropertyVectorY, Privizo.Interop.ProxyLib.IProxyObject pathLogMDPropertyVectorZ, Privizo.Interop.ProxyLib.IProxyObject pathLogValuePropertyVectorZ, Privizo.Interop.ProxyLib.IProxyObject pathLogTexture, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pathLogTextureDiscrete, Privizo.Interop.ProxyLib.DoubleRange pathLogTextureMDRange, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool closeEndPoints, Privizo.Interop.ProxyLib.FloatVector3 overrideDiscNormal, Privizo.Interop.ProxyLib.IProxyObject transferFunction, Privizo.Interop.ProxyLib.InterpolationMode interpolateRadiusMode, Privizo.Interop.ProxyLib.InterpolationMode interpolateColorMode, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool logAtMidPoint, float interpolateRadiusPowFactor, float interpolateColorPowFactor, Privizo.Interop.ProxyLib.ValueClippingMode valueClippingRadiusMode, Privizo.Interop.ProxyLib.ValueClippingMode valueClippingColorMode)
		{
			// Each argument is stored exactly as given with no null or range checks, so null proxy
			// arguments are accepted. The bool parameters are marked for one-byte marshalling.
			this.PathLogRenderMode = pathLogRenderMode;
			PathLogRadiusCoordinateSystem = pathLogRadiusCoordinateSystem;
			ApplySceneScaleToSceneRadius = applySceneScaleToSceneRadius;
			this.LineStyle = lineStyle;
			LineWeight = lineWeight;
			OutlineWeight = outlineWeight;
			Interval = interval;
			InnerRadius = innerRadius;
			OuterRadius = outerRadius;
			InnerRadiusRange = innerRadiusRange;
			OuterRadiusRange = outerRadiusRange;
			RadiusPropertyValueRange = radiusPropertyValueRange;
			this.RGBAColor = rgbacolor;
			OutlineRGBAColor = outlineRGBAColor;
			BackgroundRGBAColor = backgroundRGBAColor;
			NoValueRGBAColor = noValueRGBAColor;
			PathLogMDPropertyColor = pathLogMDPropertyColor;
			PathLogValuePropertyColor = pathLogValuePropertyColor;
			PathLogMDPropertyRadius = pathLogMDPropertyRadius;
			PathLogValuePropertyRadius = pathLogValuePropertyRadius;
			PathLogMDPropertyFilter = pathLogMDPropertyFilter;
			PathLogValuePropertyFilter = pathLogValuePropertyFilter;
			PathLogMDPropertyVectorX = pathLogMDPropertyVectorX;
			PathLogValuePropertyVectorX = pathLogValuePropertyVectorX;
			PathLogMDPropertyVectorY = pathLogMDPropertyVectorY;
			PathLogValuePropertyVectorY = pathLogValuePropertyVectorY;
			PathLogMDPropertyVectorZ = pathLogMDPropertyVectorZ;
			PathLogValuePropertyVectorZ = pathLogValuePropertyVectorZ;
			PathLogTexture = pathLogTexture;
			PathLogTextureDiscrete = pathLogTextureDiscrete;
			PathLogTextureMDRange = pathLogTextureMDRange;
			CloseEndPoints = closeEndPoints;
			OverrideDiscNormal = overrideDiscNormal;
			TransferFunction = transferFunction;
			InterpolateRadiusMode = interpolateRadiusMode;
			InterpolateColorMode = interpolateColorMode;
			LogAtMidPoint = logAtMidPoint;
			InterpolateRadiusPowFactor = interpolateRadiusPowFactor;
			InterpolateColorPowFactor = interpolateColorPowFactor;
			ValueClippingRadiusMode = valueClippingRadiusMode;
			ValueClippingColorMode = valueClippingColorMode;
		}

		/// <summary>
		/// Returns a System.String that represents the current System.Object.
		/// </summary>
		/// <returns>
		/// A System.String that represents the current System.Object.
		/// </returns>
		public override string ToString()
		{
			// Formats as {Name=value, ...} in one AppendFormat call. The 41 values are packed into
			// an object array because the slot indices 0 to 40 in the format string refer to
			// positions in that array.
			object[] arguments;
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			
			builder.Append("{");
			// Each value is boxed and formatted with its own ToString under the current culture,
			// so float and double fields can print with a comma decimal separator in some
			// cultures. A slot index past the end of the array would throw FormatException.
			arguments = new object[] { this.PathLogRenderMode, PathLogRadiusCoordinateSystem, ApplySceneScaleToSceneRadius, this.LineStyle, LineWeight, OutlineWeight, Interval, InnerRadius, OuterRadius, InnerRadiusRange, OuterRadiusRange, RadiusPropertyValueRange, this.RGBAColor, OutlineRGBAColor, BackgroundRGBAColor, NoValueRGBAColor, PathLogMDPropertyColor, PathLogValuePropertyColor, PathLogMDPropertyRadius, PathLogValuePropertyRadius, PathLogMDPropertyFilter, PathLogValuePropertyFilter, PathLogMDPropertyVectorX, PathLogValuePropertyVectorX, PathLogMDPropertyVectorY, PathLogValuePropertyVectorY, PathLogMDPropertyVectorZ, PathLogValuePropertyVectorZ, PathLogTexture, PathLogTextureDiscrete, PathLogTextureMDRange, CloseEndPoints, OverrideDiscNormal, TransferFunction, InterpolateRadiusMode, InterpolateColorMode, LogAtMidPoint, InterpolateRadiusPowFactor, InterpolateColorPowFactor, ValueClippingRadiusMode, ValueClippingColorMode }; builder.AppendFormat("PathLogRenderMode={0}, PathLogRadiusCoordinateSystem={1}, ApplySceneScaleToSceneRadius={2}, LineStyle={3}, LineWeight={4}, OutlineWeight={5}, Interval={6}, InnerRadius={7}, OuterRadius={8}, InnerRadiusRange={9}, OuterRadiusRange={10}, RadiusPropertyValueRange={11}, RGBAColor={12}, OutlineRGBAColor={13}, BackgroundRGBAColor={14}, NoValueRGBAColor={15}, PathLogMDPropertyColor={16}, PathLogValuePropertyColor={17}, PathLogMDPropertyRadius={18}, PathLogValuePropertyRadius={19}, PathLogMDPropertyFilter={20}, PathLogValuePropertyFilter={21}, PathLogMDPropertyVectorX={22}, PathLogValuePropertyVectorX={23}, PathLogMDPropertyVectorY={24}, PathLogValuePropertyVectorY={25}, PathLogMDPropertyVectorZ={26}, PathLogValuePropertyVectorZ={27}, PathLogTexture={28}, PathLogTextureDiscrete={29}, PathLogTextureMDRange={30}, CloseEndPoints={31}, OverrideDiscNormal={32}, TransferFunction={33}, InterpolateRadiusMode={34}, InterpolateColorMode={35}, LogAtMidPoint={36}, InterpolateRadiusPowFactor={37}, InterpolateColorPowFactor={38}, ValueClippingRadiusMode={39}, ValueClippingColorMode={40}", arguments);
			// The braces are appended separately because a literal brace inside the format string
			// would have to be doubled as {{ or }}.
			builder.Append("}");
			return builder.ToString();
		}

		public override int GetHashCode()
		{
			// unchecked makes each product and the running sum wrap on overflow instead of
			// throwing OverflowException, even when the project compiles with overflow checking.
			unchecked
			{
				// Sums every field's hash times a fixed multiplier. The terms are not in field
				// order, which is harmless because addition is commutative. Null proxies
				// contribute 0 instead of having GetHashCode called on them. Every term reads a
				// field that == also compares, and reference-equal proxies share a hash, so
				// segments equal under == hash alike.
				return
					ApplySceneScaleToSceneRadius.GetHashCode() * 84991343 +
					LineWeight.GetHashCode() * 91836699 +
					OutlineWeight.GetHashCode() * 95259377 +
					InnerRadius.GetHashCode() * 102104733 +
					OuterRadius.GetHashCode() * 105527411 +
					PathLogTextureDiscrete.GetHashCode() * 177403649 +
					CloseEndPoints.GetHashCode() * 184249005 +
					LogAtMidPoint.GetHashCode() * 201362395 +
					InterpolateRadiusPowFactor.GetHashCode() * 204785073 +
					InterpolateColorPowFactor.GetHashCode() * 208207751 +
					InterpolateColorMode.GetHashCode() * 197939717 +
					ValueClippingRadiusMode.GetHashCode() * 211630429 +
					PathLogRadiusCoordinateSystem.GetHashCode() * 81568665 +
					LineStyle.GetHashCode() * 88414021 +
					InterpolateRadiusMode.GetHashCode() * 194517039 +
					ValueClippingColorMode.GetHashCode() * 215053107 +
					PathLogRenderMode.GetHashCode() * 78145987 +
					(PathLogMDPropertyRadius == null ? 0 : PathLogMDPropertyRadius.GetHashCode()) * 139754191 +
					(PathLogMDPropertyVectorX == null ? 0 : PathLogMDPropertyVectorX.GetHashCode()) * 153444903 +
					(PathLogMDPropertyFilter == null ? 0 : PathLogMDPropertyFilter.GetHashCode()) * 146599547 +
					(PathLogMDPropertyVectorY == null ? 0 : PathLogMDPropertyVectorY.GetHashCode()) * 160290259 +
					(TransferFunction == null ? 0 : TransferFunction.GetHashCode()) * 191094361 +
					(PathLogValuePropertyColor == null ? 0 : PathLogValuePropertyColor.GetHashCode()) * 136331513 +
					(PathLogMDPropertyVectorZ == null ? 0 : PathLogMDPropertyVectorZ.GetHashCode()) * 167135615 +
					(PathLogValuePropertyRadius == null ? 0 : PathLogValuePropertyRadius.GetHashCode()) * 143176869 +
					(PathLogTexture == null ? 0 : PathLogTexture.GetHashCode()) * 173980971 +
					(PathLogValuePropertyFilter == null ? 0 : PathLogValuePropertyFilter.GetHashCode()) * 150022225 +
					(PathLogValuePropertyVectorX == null ? 0 : PathLogValuePropertyVectorX.GetHashCode()) * 156867581 +
					(PathLogValuePropertyVectorZ == null ? 0 : PathLogValuePropertyVectorZ.GetHashCode()) * 170558293 +
					(PathLogValuePropertyVectorY == null ? 0 : PathLogValuePropertyVectorY.GetHashCode()) * 163712937 +
					(PathLogMDPropertyColor == null ? 0 : PathLogMDPropertyColor.GetHashCode()) * 132908835 +
					InnerRadiusRange.GetHashCode() * 108950089 +
					RadiusPropertyValueRange.GetHashCode() * 115795445 +
					OutlineRGBAColor.GetHashCode() * 122640801 +
					NoValueRGBAColor.GetHashCode() * 129486157 +
					Interval.GetHashCode() * 98682055 +
					PathLogTextureMDRange.GetHashCode() * 180826327 +
					OverrideDiscNormal.GetHashCode() * 187671683 +
					OuterRadiusRange.GetHashCode() * 112372767 +
					RGBAColor.GetHashCode() * 119218123 +
					BackgroundRGBAColor.GetHashCode() * 126063479;
			}
		}

		/// <summary>
		/// Compares all 41 fields with &amp;&amp; in field order and stops at the first mismatch.
		/// The result passes through a byte and back to bool, which yields the same value, and the
		/// return is marked to marshal as one byte.
		/// </summary>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator==(LogRenderingSegment lhs, LogRenderingSegment rhs)
		{
			return (
				lhs.PathLogRenderMode == rhs.PathLogRenderMode
				&& lhs.PathLogRadiusCoordinateSystem == rhs.PathLogRadiusCoordinateSystem
				&& lhs.ApplySceneScaleToSceneRadius == rhs.ApplySceneScaleToSceneRadius
				&& lhs.LineStyle == rhs.LineStyle
				&& (double)lhs.LineWeight == (double)rhs.LineWeight
				&& (double)lhs.OutlineWeight == (double)rhs.OutlineWeight
				&& lhs.Interval == rhs.Interval
				&& lhs.InnerRadius == rhs.InnerRadius
				&& lhs.OuterRadius == rhs.OuterRadius
				&& lhs.InnerRadiusRange == rhs.InnerRadiusRange
				&& lhs.OuterRadiusRange == rhs.OuterRadiusRange
				&& lhs.RadiusPropertyValueRange == rhs.RadiusPropertyValueRange
				&& lhs.RGBAColor == rhs.RGBAColor
				&& lhs.OutlineRGBAColor == rhs.OutlineRGBAColor
				&& lhs.BackgroundRGBAColor == rhs.BackgroundRGBAColor
				&& lhs.NoValueRGBAColor == rhs.NoValueRGBAColor
				&& lhs.PathLogMDPropertyColor == rhs.PathLogMDPropertyColor
				&& lhs.PathLogValuePropertyColor == rhs.PathLogValuePropertyColor
				&& lhs.PathLogMDPropertyRadius == rhs.PathLogMDPropertyRadius
				&& lhs.PathLogValuePropertyRadius == rhs.PathLogValuePropertyRadius
				&& lhs.PathLogMDPropertyFilter == rhs.PathLogMDPropertyFilter
				&& lhs.PathLogValuePropertyFilter == rhs.PathLogValuePropertyFilter
				&& lhs.PathLogMDPropertyVectorX == rhs.PathLogMDPropertyVectorX
				&& lhs.PathLogValuePropertyVectorX == rhs.PathLogValuePropertyVectorX
				&& lhs.PathLogMDPropertyVectorY == rhs.PathLogMDPropertyVectorY
				&& lhs.PathLogValuePropertyVectorY == rhs.PathLogValuePropertyVectorY
				&& lhs.PathLogMDPropertyVectorZ == rhs.PathLogMDPropertyVectorZ
				&& lhs.PathLogValuePropertyVectorZ == rhs.PathLogValuePropertyVectorZ
				&& lhs.PathLogTexture == rhs.PathLogTexture
				&& lhs.PathLogTextureDiscrete == rhs.PathLogTextureDiscrete
				&& lhs.PathLogTextureMDRange == rhs.PathLogTextureMDRange
				&& lhs.CloseEndPoints == rhs.CloseEndPoints
				&& lhs.OverrideDiscNormal == rhs.OverrideDiscNormal
				&& lhs.TransferFunction == rhs.TransferFunction
				&& lhs.InterpolateRadiusMode == rhs.InterpolateRadiusMode
				&& lhs.InterpolateColorMode == rhs.InterpolateColorMode
				&& lhs.LogAtMidPoint == rhs.LogAtMidPoint
				&& (double)lhs.InterpolateRadiusPowFactor == (double)rhs.InterpolateRadiusPowFactor
				&& (double)lhs.InterpolateColorPowFactor == (double)rhs.InterpolateColorPowFactor
				&& lhs.ValueClippingRadiusMode == rhs.ValueClippingRadiusMode
				&& lhs.ValueClippingColorMode == rhs.ValueClippingColorMode
				? (byte)1
				: (byte)0) != 0;
		}

		/// <summary>
		/// Defined as the negation of ==, so the two can never disagree and a new field only needs
		/// adding to ==.
		/// </summary>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool operator!=(LogRenderingSegment lhs, LogRenderingSegment rhs)
		{
			return (byte)(lhs == rhs
				? 0
				: 1) != 0;
		}

		/// <summary>
		/// Typed overload that avoids boxing; the argument arrives as a copy and the result is
		/// exactly that of ==.
		/// </summary>
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool Equals(LogRenderingSegment rhs)
		{
			return (byte)(this == rhs
				? 1
				: 0) != 0;
		}
		
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Only a boxed LogRenderingSegment can match: the exact GetType check rejects null and
			// every other type by returning false, and only then is the unboxing cast done.
			if (obj != null && obj.GetType() == typeof(Privizo.Interop.ProxyLib.LogRenderingSegment))
			{
				Privizo.Interop.ProxyLib.LogRenderingSegment rhs = (Privizo.Interop.ProxyLib.LogRenderingSegment)obj;
				return (byte)(this == rhs
					? 1
					: 0) != 0;
			}

			return false;
		}
	}
}
