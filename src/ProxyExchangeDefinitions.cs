using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privizo.Interop.ProxyLib {
	/// <summary>
	/// Definition of UShortVector2 with standard operators
	/// </summary>
	[Serializable]
	public struct UShortVector2 : IEquatable<UShortVector2> {
		/// <summary>
		/// X component
		/// </summary>
		public UInt16 X;
		/// <summary>
		/// Y component
		/// </summary>
		public UInt16 Y;
		/// <summary>
		/// Constructor for UShortVector2
		/// </summary>
		/// <param name="x">X property</param>
		/// <param name="y">Y property</param>
		public UShortVector2(UInt16 x, UInt16 y) {
			// Mutable two-component value type. Add, Subtract, the int Scale and the int division
			// return UInt16 components that wrap modulo 65536 instead of clamping. Length, Theta
			// and DotProduct work in double. A struct constructor must assign every field.
			X = x;
			Y = y;
		}
		/// <summary>
		/// Assigns an UShortVector2 with the given values
		/// </summary>
		/// <param name="x">x value</param>
		/// <param name="y">y value</param>
		public void Assign(UInt16 x, UInt16 y) {
			// Mutates this instance in place. Called on a copy, such as a struct returned by a
			// property, the change does not reach the original.
			X = x;
			Y = y;
		}
		/// <summary>
		/// Assigns an UShortVector2 single value to all members
		/// </summary>
		/// <param name="value">value to assign</param>
		public void AssignSingle(UInt16 value) {
			X = value;
			Y = value;
		}
		/// <summary>
		/// Length property, computes the length of the vector
		/// </summary>
		public double Length { get { return Math.Sqrt((double)X * (double)X + (double)Y * (double)Y); } }
		/// <summary>
		/// Theta (angle to x-axis) property, computes theta
		/// </summary>
		public double Theta { get { return Math.Atan2((double)Y, (double)X); } }
		/// <summary>
		/// Normalizes the vector (all components between 0 and 1)
		/// </summary>
		public DoubleVector2 Normalize() {
			// The UInt16 components convert exactly to double, and the result, zero vector
			// included, is whatever DoubleVector2.Normalize returns.
			var res = new DoubleVector2();
			res.X = X;
			res.Y = Y;
			return res.Normalize();
		}
		/// <summary>
		/// Adds an UShortVector2 to the vector
		/// </summary>
		/// <param name="vectorB">UShortVector2 to add</param>
		/// <returns>Sum of vectors</returns>
		public UShortVector2 Add(UShortVector2 vectorB) {
			var res = new UShortVector2();
			// The sum is computed in int, and the cast keeps its low 16 bits in an unchecked
			// context, so 65535 + 1 gives 0.
			res.X = (UInt16)(X + vectorB.X);
			res.Y = (UInt16)(Y + vectorB.Y);
			return res;
		}
		/// <summary>
		/// Subtracts an UShortVector2 from this vector
		/// </summary>
		/// <param name="vectorB">UShortVector2 to subtract</param>
		/// <returns>Difference of vectors</returns>
		public UShortVector2 Subtract(UShortVector2 vectorB) {
			var res = new UShortVector2();
			// 1 - 2 is -1 in int and becomes 65535 after the cast, so a smaller minuend never
			// gives a negative or zero result.
			res.X = (UInt16)(X - vectorB.X);
			res.Y = (UInt16)(Y - vectorB.Y);
			return res;
		}
		/// <summary>
		/// Scales the currenct UShortVector2 by a double
		/// </summary>
		/// <param name="scale">factor to scale by</param>
		/// <returns>Scaled UShortVector2</returns>
		public UShortVector2 Scale(double scale) {
			var res = new UShortVector2();
			// The product is truncated toward zero and then cut to 16 bits through uint. For
			// example, 3 * 0.5 = 1.5 gives 1, and 40000 * 2.0 = 80000 gives 14464.
			res.X = (UInt16)(uint)((double)X * scale);
			res.Y = (UInt16)(uint)((double)Y * scale);
			return res;
		}
		/// <summary>
		/// Scales the currenct UShortVector2 by an integral
		/// </summary>
		/// <param name="scale">factor to scale by</param>
		/// <returns>Scaled UShortVector2</returns>
		public UShortVector2 Scale(int scale) {
			var res = new UShortVector2();
			// The int product is cut to 16 bits, so a negative scale wraps: 3 * -1 = -3 gives
			// 65533.
			res.X = (UInt16)(X * scale);
			res.Y = (UInt16)(Y * scale);
			return res;
		}
		/// <summary>
		/// Returns the dot product between two UShortVector
		/// </summary>
		/// <param name="vectorB">vector to calculate dot product with</param>
		/// <returns>Dot product</returns>
		public double DotProduct(UShortVector2 vectorB) {
			// Works in double, so there is no 16-bit wrap; even 2 * 65535 * 65535 is held exactly.
			return (double)Y * vectorB.Y + (double)X * vectorB.X;
		}
		/// <summary>
		/// ToString override
		/// </summary>
		/// <returns>String representation of UShortVector2</returns>
		public override string ToString() {
			var res = new StringBuilder();
			res.Append("{");
			res.AppendFormat("X={0}, Y={1}", X, Y);
			res.Append("}");
			return res.ToString();
		}
		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns>GetHashCode for this UShortVector2</returns>
		public override int GetHashCode() {
			unchecked {
				// UInt16.GetHashCode returns the value itself. The unchecked block lets the
				// products wrap instead of throwing even if overflow checking is on for the build.
				// A different multiplier per component keeps swapped vectors apart: (1,2) hashes
				// to 241283317 and (2,1) to 237860639.
				int hash = X.GetHashCode() * 78145987;
				hash = hash + Y.GetHashCode() * 81568665;
				return hash;
			}
		}
		/// <summary>
		/// Checks whether two UShortVector2 are equal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector2 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(UShortVector2 lhs, UShortVector2 rhs) {
			// Equality is exact per component. !=, Equals(UShortVector2) and Equals(object) all
			// route here. MarshalAs U1 makes the bool cross to native code as one byte.
			return (lhs.X == rhs.X && lhs.Y == rhs.Y);
		}
		/// <summary>
		/// Checks whether two UShortVector2 are unequal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector2 are unequal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(UShortVector2 lhs, UShortVector2 rhs) {
			return !(lhs == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector2 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(UShortVector2 rhs) {
			return (this == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj">other object</param>
		/// <returns>Whether two UShortVector2 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj) {
			// An exact type check: null or a boxed vector of another type gives false, even a
			// UShortVector3 with the same X and Y.
			if(obj == null || !obj.GetType().Equals(typeof(UShortVector2)))
				return false;
			var other = (UShortVector2)obj;
			return this == other;
		}
		/// <summary>
		/// Access properties using array notation
		/// </summary>
		public UInt16 this[int index] {
			get {
				switch(index) {
					// Index 0 is X and 1 is Y. Any other index, including a negative one, throws
					// ArgumentOutOfRangeException.
					case 0: return X;
					case 1: return Y;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
			set {
				switch(index) {
					case 0: X = value; break;
					case 1: Y = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		/// <summary>
		/// Calls Add
		/// </summary>
		/// <param name="lhs">First UShortVector2</param>
		/// <param name="rhs">Second UShortVector2</param>
		/// <returns>Sum of two vectors</returns>
		public static UShortVector2 operator +(UShortVector2 lhs, UShortVector2 rhs) {
			return lhs.Add(rhs);
		}
		/// <summary>
		/// Calls Subtract
		/// </summary>
		/// <param name="lhs">First UShortVector2</param>
		/// <param name="rhs">Second UShortVector2</param>
		/// <returns>Difference of two vectors</returns>
		public static UShortVector2 operator -(UShortVector2 lhs, UShortVector2 rhs) {
			return lhs.Subtract(rhs);
		}
		/// <summary>
		/// Calls Scale
		/// </summary>
		/// <param name="lhs">double to scale other vector with</param>
		/// <param name="rhs">UShortVector2 to be scaled</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector2 operator *(double lhs, UShortVector2 rhs) {
			// Both operand orders call the same Scale, so 2.0 * v equals v * 2.0.
			return rhs.Scale(lhs);
		}
		/// <summary>
		/// Calls Scale
		/// </summary>
		/// <param name="lhs">int to scale other vector with</param>
		/// <param name="rhs">UShortVector2 to be scaled</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector2 operator *(int lhs, UShortVector2 rhs) {
			return rhs.Scale(lhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector2</param>
		/// <param name="rhs">factor to scale with, double</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector2 operator *(UShortVector2 lhs, double rhs) {
			return lhs.Scale(rhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector2</param>
		/// <param name="rhs">factor to scale with, int</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector2 operator *(UShortVector2 lhs, int rhs) {
			return lhs.Scale(rhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector2</param>
		/// <param name="rhs">1/factor to scale with, double</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector2 operator /(UShortVector2 lhs, double rhs) {
			var res = new UShortVector2();
			// The division runs in double and is then truncated: 5 / 2.0 = 2.5 gives 2.
			res.X = (UInt16)(uint)(lhs.X / rhs);
			res.Y = (UInt16)(uint)(lhs.Y / rhs);
			return res;
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector2</param>
		/// <param name="rhs">1/factor to scale with, int</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector2 operator /(UShortVector2 lhs, int rhs) {
			var res = new UShortVector2();
			// Integer division truncates toward zero, and an rhs of 0 throws
			// DivideByZeroException. A negative rhs wraps: 6 / -2 = -3 gives 65533.
			res.X = (UInt16)(lhs.X / rhs);
			res.Y = (UInt16)(lhs.Y / rhs);
			return res;
		}
	}
	/// <summary>
	/// Definition of UShortVector3 with standard operators
	/// </summary>
	[Serializable]
	public struct UShortVector3 : IEquatable<UShortVector3> {
		/// <summary>
		/// X component
		/// </summary>
		public UInt16 X;
		/// <summary>
		/// Y component
		/// </summary>
		public UInt16 Y;
		/// <summary>
		/// Z component
		/// </summary>
		public UInt16 Z;
		/// <summary>
		/// Constructor for UShortVector3
		/// </summary>
		/// <param name="x">X property</param>
		/// <param name="y">Y property</param>
		/// <param name="z">Z property</param>
		public UShortVector3(UInt16 x, UInt16 y, UInt16 z) {
			// Same rules as UShortVector2, with Z added. Theta still uses only X and Y, and Phi
			// needs a non-zero length.
			X = x;
			Y = y;
			Z = z;
		}
		/// <summary>
		/// Assigns an UShortVector3 with the given values
		/// </summary>
		/// <param name="x">x value</param>
		/// <param name="y">y value</param>
		/// <param name="z">z value</param>
		public void Assign(UInt16 x, UInt16 y, UInt16 z) {
			// Mutates in place; on a copy the change is lost.
			X = x;
			Y = y;
			Z = z;
		}
		/// <summary>
		/// Assigns an UShortVector3 single value to all members
		/// </summary>
		/// <param name="value">value to assign</param>
		public void AssignSingle(UInt16 value) {
			X = value;
			Y = value;
			Z = value;
		}
		/// <summary>
		/// Length property, computes the length of the vector
		/// </summary>
		public double Length { get { return Math.Sqrt((double)X * (double)X + (double)Y * (double)Y + (double)Z * (double)Z); } }
		/// <summary>
		/// Theta (angle to x-axis) property, computes theta
		/// </summary>
		public double Theta { get { return Math.Atan2((double)Y, (double)X); } }
		/// <summary>
		/// Phi angle (angle to z-axis) property, computes phi
		/// </summary>
		/// <exception cref="InvalidOperationException">if length zero</exception>
		public double Phi {
			get {
				var len = Length;
				// Length is never negative, so this throws only for (0,0,0). With non-negative
				// components, Z / len lies in 0..1 and phi in 0..π/2: (0,0,5) gives 0 and (5,0,0)
				// gives π/2.
				if(len <= 0d)
					throw new InvalidOperationException("Cannot compute phi with length 0.");
				return Math.Acos((double)Z / len);
			}
		}
		/// <summary>
		/// Normalizes the vector (all components between 0 and 1)
		/// </summary>
		public DoubleVector3 Normalize() {
			// The components convert exactly to double; the result, zero vector included, comes
			// from DoubleVector3.Normalize.
			var res = new DoubleVector3();
			res.X = X;
			res.Y = Y;
			res.Z = Z;
			return res.Normalize();
		}
		/// <summary>
		/// Adds an UShortVector3 to the vector
		/// </summary>
		/// <param name="vectorB">UShortVector3 to add</param>
		/// <returns>Sum of vectors</returns>
		public UShortVector3 Add(UShortVector3 vectorB) {
			var res = new UShortVector3();
			// Wraps per component like the two-component Add: 65535 + 1 gives 0.
			res.X = (UInt16)(X + vectorB.X);
			res.Y = (UInt16)(Y + vectorB.Y);
			res.Z = (UInt16)(Z + vectorB.Z);
			return res;
		}
		/// <summary>
		/// Subtracts an UShortVector3 from this vector
		/// </summary>
		/// <param name="vectorB">UShortVector3 to subtract</param>
		/// <returns>Difference of vectors</returns>
		public UShortVector3 Subtract(UShortVector3 vectorB) {
			var res = new UShortVector3();
			// 1 - 2 becomes 65535 after the cast.
			res.X = (UInt16)(X - vectorB.X);
			res.Y = (UInt16)(Y - vectorB.Y);
			res.Z = (UInt16)(Z - vectorB.Z);
			return res;
		}
		/// <summary>
		/// Scales the currenct UShortVector3 by a double
		/// </summary>
		/// <param name="scale">factor to scale by</param>
		/// <returns>Scaled UShortVector3</returns>
		public UShortVector3 Scale(double scale) {
			var res = new UShortVector3();
			// Truncated toward zero, then cut to 16 bits: 40000 * 2.0 gives 14464.
			res.X = (UInt16)(uint)((double)X * scale);
			res.Y = (UInt16)(uint)((double)Y * scale);
			res.Z = (UInt16)(uint)((double)Z * scale);
			return res;
		}
		/// <summary>
		/// Scales the currenct UShortVector3 by an integral
		/// </summary>
		/// <param name="scale">factor to scale by</param>
		/// <returns>Scaled UShortVector3</returns>
		public UShortVector3 Scale(int scale) {
			var res = new UShortVector3();
			// A negative scale wraps: 3 * -1 gives 65533.
			res.X = (UInt16)(X * scale);
			res.Y = (UInt16)(Y * scale);
			res.Z = (UInt16)(Z * scale);
			return res;
		}
		/// <summary>
		/// Returns the dot product between two UShortVector
		/// </summary>
		/// <param name="vectorB">vector to calculate dot product with</param>
		/// <returns>Dot product</returns>
		public double DotProduct(UShortVector3 vectorB) {
			// Computed in double, so 3 * 65535 * 65535 is held exactly.
			return (double)Z * vectorB.Z + (double)Y * vectorB.Y + (double)X * vectorB.X;
		}
		/// <summary>
		/// Returns the cross product between two UShortVector3
		/// </summary>
		/// <param name="vectorB">vector to calculate cross product with</param>
		/// <returns>Cross product</returns>
		public UShortVector3 CrossProduct(UShortVector3 vectorB) {
			var res = new UShortVector3();
			var ay = Y;
			var bz = vectorB.Z;
			var by = vectorB.Y;
			var az = Z;
			// Each product of two UInt16 values is computed in int and can pass int.MaxValue
			// (65535 * 65535 = 4294836225). In an unchecked context the wrap still leaves the low
			// 16 bits right, so each component is the true cross product modulo 65536. For
			// example, (1,0,0) x (0,1,0) gives (0,0,1), but (0,1,0) x (1,0,0) gives Z = 0 - 1 =
			// -1, which is stored as 65535.
			res.X = (UInt16)(bz * ay - by * az);
			UInt16 ax = X, bx = vectorB.X;
			res.Y = (UInt16)(bx * az - ax * bz);
			res.Z = (UInt16)(ax * by - bx * ay);
			return res;
		}
		/// <summary>
		/// ToString override
		/// </summary>
		/// <returns>String representation of UShortVector3</returns>
		public override string ToString() {
			var res = new StringBuilder();
			res.Append("{");
			res.AppendFormat("X={0}, Y={1}, Z={2}", X, Y, Z);
			res.Append("}");
			return res.ToString();
		}
		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns>GetHashCode for this UShortVector3</returns>
		public override int GetHashCode() {
			unchecked {
				// Z adds a third multiplier; the products wrap as in the two-component hash.
				int hash = X.GetHashCode() * 78145987;
				hash = hash + Y.GetHashCode() * 81568665;
				hash = hash + Z.GetHashCode() * 84991343;
				return hash;
			}
		}
		/// <summary>
		/// Checks whether two UShortVector3 are equal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector3 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(UShortVector3 lhs, UShortVector3 rhs) {
			// Exact per component; all equality members route here.
			return (lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z);
		}
		/// <summary>
		/// Checks whether two UShortVector3 are unequal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector3 are unequal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(UShortVector3 lhs, UShortVector3 rhs) {
			return !(lhs == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector3 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(UShortVector3 rhs) {
			return (this == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj">other object</param>
		/// <returns>Whether two UShortVector3 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj) {
			// Exact type check; null or another boxed type gives false.
			if(obj == null || !obj.GetType().Equals(typeof(UShortVector3)))
				return false;
			var other = (UShortVector3)obj;
			return this == other;
		}
		/// <summary>
		/// Access properties using array notation
		/// </summary>
		public UInt16 this[int index] {
			get {
				switch(index) {
					// Index 0 to 2 map to X, Y, Z; others throw ArgumentOutOfRangeException.
					case 0: return X;
					case 1: return Y;
					case 2: return Z;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
			set {
				switch(index) {
					case 0: X = value; break;
					case 1: Y = value; break;
					case 2: Z = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		/// <summary>
		/// Calls Add
		/// </summary>
		/// <param name="lhs">First UShortVector3</param>
		/// <param name="rhs">Second UShortVector3</param>
		/// <returns>Sum of two vectors</returns>
		public static UShortVector3 operator +(UShortVector3 lhs, UShortVector3 rhs) {
			return lhs.Add(rhs);
		}
		/// <summary>
		/// Calls Subtract
		/// </summary>
		/// <param name="lhs">First UShortVector3</param>
		/// <param name="rhs">Second UShortVector3</param>
		/// <returns>Difference of two vectors</returns>
		public static UShortVector3 operator -(UShortVector3 lhs, UShortVector3 rhs) {
			return lhs.Subtract(rhs);
		}
		/// <summary>
		/// Calls Scale
		/// </summary>
		/// <param name="lhs">double to scale other vector with</param>
		/// <param name="rhs">UShortVector3 to be scaled</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector3 operator *(double lhs, UShortVector3 rhs) {
			return rhs.Scale(lhs);
		}
		/// <summary>
		/// Calls Scale
		/// </summary>
		/// <param name="lhs">int to scale other vector with</param>
		/// <param name="rhs">UShortVector3 to be scaled</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector3 operator *(int lhs, UShortVector3 rhs) {
			return rhs.Scale(lhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector3</param>
		/// <param name="rhs">factor to scale with, double</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector3 operator *(UShortVector3 lhs, double rhs) {
			return lhs.Scale(rhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector3</param>
		/// <param name="rhs">factor to scale with, int</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector3 operator *(UShortVector3 lhs, int rhs) {
			return lhs.Scale(rhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector3</param>
		/// <param name="rhs">1/factor to scale with, double</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector3 operator /(UShortVector3 lhs, double rhs) {
			var res = new UShortVector3();
			// Truncated after the double division: 5 / 2.0 gives 2.
			res.X = (UInt16)(uint)(lhs.X / rhs);
			res.Y = (UInt16)(uint)(lhs.Y / rhs);
			res.Z = (UInt16)(uint)(lhs.Z / rhs);
			return res;
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector3</param>
		/// <param name="rhs">1/factor to scale with, int</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector3 operator /(UShortVector3 lhs, int rhs) {
			var res = new UShortVector3();
			// An rhs of 0 throws DivideByZeroException, and a negative rhs wraps: 6 / -2 gives
			// 65533.
			res.X = (UInt16)(lhs.X / rhs);
			res.Y = (UInt16)(lhs.Y / rhs);
			res.Z = (UInt16)(lhs.Z / rhs);
			return res;
		}
	}
	/// <summary>
	/// Definition of UShortVector4 with standard operators
	/// </summary>
	[Serializable]
	public struct UShortVector4 : IEquatable<UShortVector4> {
		/// <summary>
		/// X component
		/// </summary>
		public UInt16 X;
		/// <summary>
		/// Y component
		/// </summary>
		public UInt16 Y;
		/// <summary>
		/// Z component
		/// </summary>
		public UInt16 Z;
		/// <summary>
		/// T component
		/// </summary>
		public UInt16 T;
		/// <summary>
		/// Constructor for UShortVector4
		/// </summary>
		/// <param name="x">X property</param>
		/// <param name="y">Y property</param>
		/// <param name="z">Z property</param>
		/// <param name="t">T property</param>
		public UShortVector4(UInt16 x, UInt16 y, UInt16 z, UInt16 t) {
			// Same rules as the smaller vectors. T counts in Length, DotProduct, the hash and
			// equality, but Theta uses only X and Y, and there is no Phi.
			X = x;
			Y = y;
			Z = z;
			T = t;
		}
		/// <summary>
		/// Assigns an UShortVector4 with the given values
		/// </summary>
		/// <param name="x">x value</param>
		/// <param name="y">y value</param>
		/// <param name="z">z value</param>
		/// <param name="t">t value</param>
		public void Assign(UInt16 x, UInt16 y, UInt16 z, UInt16 t) {
			// Mutates in place; on a copy the change is lost.
			X = x;
			Y = y;
			Z = z;
			T = t;
		}
		/// <summary>
		/// Assigns an UShortVector4 single value to all members
		/// </summary>
		/// <param name="value">value to assign</param>
		public void AssignSingle(UInt16 value) {
			X = value;
			Y = value;
			Z = value;
			T = value;
		}
		/// <summary>
		/// Length property, computes the length of the vector
		/// </summary>
		public double Length { get { return Math.Sqrt((double)X * (double)X + (double)Y * (double)Y + (double)Z * (double)Z + (double)T * (double)T); } }
		/// <summary>
		/// Theta (angle to x-axis) property, computes theta
		/// </summary>
		public double Theta { get { return Math.Atan2((double)Y, (double)X); } }
		/// <summary>
		/// Normalizes the vector (all components between 0 and 1)
		/// </summary>
		public DoubleVector4 Normalize() {
			// The components convert exactly to double; the result, zero vector included, comes
			// from DoubleVector4.Normalize.
			var res = new DoubleVector4();
			res.X = X;
			res.Y = Y;
			res.Z = Z;
			res.T = T;
			return res.Normalize();
		}
		/// <summary>
		/// Adds an UShortVector4 to the vector
		/// </summary>
		/// <param name="vectorB">UShortVector4 to add</param>
		/// <returns>Sum of vectors</returns>
		public UShortVector4 Add(UShortVector4 vectorB) {
			var res = new UShortVector4();
			// Wraps per component: 65535 + 1 gives 0.
			res.X = (UInt16)(X + vectorB.X);
			res.Y = (UInt16)(Y + vectorB.Y);
			res.Z = (UInt16)(Z + vectorB.Z);
			res.T = (UInt16)(T + vectorB.T);
			return res;
		}
		/// <summary>
		/// Subtracts an UShortVector4 from this vector
		/// </summary>
		/// <param name="vectorB">UShortVector4 to subtract</param>
		/// <returns>Difference of vectors</returns>
		public UShortVector4 Subtract(UShortVector4 vectorB) {
			var res = new UShortVector4();
			// 1 - 2 becomes 65535 after the cast.
			res.X = (UInt16)(X - vectorB.X);
			res.Y = (UInt16)(Y - vectorB.Y);
			res.Z = (UInt16)(Z - vectorB.Z);
			res.T = (UInt16)(T - vectorB.T);
			return res;
		}
		/// <summary>
		/// Scales the currenct UShortVector4 by a double
		/// </summary>
		/// <param name="scale">factor to scale by</param>
		/// <returns>Scaled UShortVector4</returns>
		public UShortVector4 Scale(double scale) {
			var res = new UShortVector4();
			// Truncated toward zero, then cut to 16 bits: 40000 * 2.0 gives 14464.
			res.X = (UInt16)(uint)((double)X * scale);
			res.Y = (UInt16)(uint)((double)Y * scale);
			res.Z = (UInt16)(uint)((double)Z * scale);
			res.T = (UInt16)(uint)((double)T * scale);
			return res;
		}
		/// <summary>
		/// Scales the currenct UShortVector4 by an integral
		/// </summary>
		/// <param name="scale">factor to scale by</param>
		/// <returns>Scaled UShortVector4</returns>
		public UShortVector4 Scale(int scale) {
			var res = new UShortVector4();
			// A negative scale wraps: 3 * -1 gives 65533.
			res.X = (UInt16)(X * scale);
			res.Y = (UInt16)(Y * scale);
			res.Z = (UInt16)(Z * scale);
			res.T = (UInt16)(T * scale);
			return res;
		}
		/// <summary>
		/// Returns the dot product between two UShortVector
		/// </summary>
		/// <param name="vectorB">vector to calculate dot product with</param>
		/// <returns>Dot product</returns>
		public double DotProduct(UShortVector4 vectorB) {
			// Computed in double, so 4 * 65535 * 65535 is held exactly.
			return (double)T * vectorB.T + (double)Z * vectorB.Z + (double)Y * vectorB.Y + (double)X * vectorB.X;
		}
		/// <summary>
		/// ToString override
		/// </summary>
		/// <returns>String representation of UShortVector4</returns>
		public override string ToString() {
			var res = new StringBuilder();
			res.Append("{");
			res.AppendFormat("X={0}, Y={1}, Z={2}, T={3}", X, Y, Z, T);
			res.Append("}");
			return res.ToString();
		}
		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns>GetHashCode for this UShortVector4</returns>
		public override int GetHashCode() {
			unchecked {
				// T adds a fourth multiplier; the products wrap as in the smaller hashes.
				int hash = X.GetHashCode() * 78145987;
				hash = hash + Y.GetHashCode() * 81568665;
				hash = hash + Z.GetHashCode() * 84991343;
				hash = hash + T.GetHashCode() * 88414021;
				return hash;
			}
		}
		/// <summary>
		/// Checks whether two UShortVector4 are equal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector4 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(UShortVector4 lhs, UShortVector4 rhs) {
			// Exact per component, T included; all equality members route here.
			return (lhs.X == rhs.X && lhs.Y == rhs.Y && lhs.Z == rhs.Z && lhs.T == rhs.T);
		}
		/// <summary>
		/// Checks whether two UShortVector4 are unequal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector4 are unequal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(UShortVector4 lhs, UShortVector4 rhs) {
			return !(lhs == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two UShortVector4 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(UShortVector4 rhs) {
			return (this == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj">other object</param>
		/// <returns>Whether two UShortVector4 are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj) {
			// Exact type check; null or another boxed type gives false.
			if(obj == null || !obj.GetType().Equals(typeof(UShortVector4)))
				return false;
			var other = (UShortVector4)obj;
			return this == other;
		}
		/// <summary>
		/// Access properties using array notation
		/// </summary>
		public UInt16 this[int index] {
			get {
				switch(index) {
					// Index 0 to 3 map to X, Y, Z, T; others throw ArgumentOutOfRangeException.
					case 0: return X;
					case 1: return Y;
					case 2: return Z;
					case 3: return T;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
			set {
				switch(index) {
					case 0: X = value; break;
					case 1: Y = value; break;
					case 2: Z = value; break;
					case 3: T = value; break;
					default: throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		/// <summary>
		/// Calls Add
		/// </summary>
		/// <param name="lhs">First UShortVector4</param>
		/// <param name="rhs">Second UShortVector4</param>
		/// <returns>Sum of two vectors</returns>
		public static UShortVector4 operator +(UShortVector4 lhs, UShortVector4 rhs) {
			return lhs.Add(rhs);
		}
		/// <summary>
		/// Calls Subtract
		/// </summary>
		/// <param name="lhs">First UShortVector4</param>
		/// <param name="rhs">Second UShortVector4</param>
		/// <returns>Difference of two vectors</returns>
		public static UShortVector4 operator -(UShortVector4 lhs, UShortVector4 rhs) {
			return lhs.Subtract(rhs);
		}
		/// <summary>
		/// Calls Scale
		/// </summary>
		/// <param name="lhs">double to scale other vector with</param>
		/// <param name="rhs">UShortVector4 to be scaled</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector4 operator *(double lhs, UShortVector4 rhs) {
			return rhs.Scale(lhs);
		}
		/// <summary>
		/// Calls Scale
		/// </summary>
		/// <param name="lhs">int to scale other vector with</param>
		/// <param name="rhs">UShortVector4 to be scaled</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector4 operator *(int lhs, UShortVector4 rhs) {
			return rhs.Scale(lhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector4</param>
		/// <param name="rhs">factor to scale with, double</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector4 operator *(UShortVector4 lhs, double rhs) {
			return lhs.Scale(rhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector4</param>
		/// <param name="rhs">factor to scale with, int</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector4 operator *(UShortVector4 lhs, int rhs) {
			return lhs.Scale(rhs);
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector4</param>
		/// <param name="rhs">1/factor to scale with, double</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector4 operator /(UShortVector4 lhs, double rhs) {
			var res = new UShortVector4();
			// Truncated after the double division: 5 / 2.0 gives 2.
			res.X = (UInt16)(uint)(lhs.X / rhs);
			res.Y = (UInt16)(uint)(lhs.Y / rhs);
			res.Z = (UInt16)(uint)(lhs.Z / rhs);
			res.T = (UInt16)(uint)(lhs.T / rhs);
			return res;
		}
		/// <summary>
		/// Scales a vector
		/// </summary>
		/// <param name="lhs">vector to scale, UShortVector4</param>
		/// <param name="rhs">1/factor to scale with, int</param>
		/// <returns>Scaled vector</returns>
		public static UShortVector4 operator /(UShortVector4 lhs, int rhs) {
			var res = new UShortVector4();
			// An rhs of 0 throws DivideByZeroException, and a negative rhs wraps: 6 / -2 gives
			// 65533.
			res.X = (UInt16)(lhs.X / rhs);
			res.Y = (UInt16)(lhs.Y / rhs);
			res.Z = (UInt16)(lhs.Z / rhs);
			res.T = (UInt16)(lhs.T / rhs);
			return res;
		}
	}
	/// <summary>
	/// Definition of VDSConnection2D with standard operators
	/// </summary>
	public struct VDSConnection2D {
		/// <summary>
		/// Connected VDS
		/// </summary>
		public IProxyObject VDS;
		/// <summary>
		/// Format used to load voxels
		/// </summary>
		public LoadDataFormat LoadVoxelFormat;
		/// <summary>
		/// Name of the channel
		/// </summary>
		public string ChannelName;
		/// <summary>
		/// Readout method
		/// </summary>
		public ReadoutMethod ReadoutMethod;
		/// <summary>
		/// Factor for dimension 0
		/// </summary>
		public float DimensionFactor0;
		/// <summary>
		/// Factor for dimension 1
		/// </summary>
		public float DimensionFactor1;
		/// <summary>
		/// Factor for dimension 2
		/// </summary>
		public float DimensionFactor2;
		/// <summary>
		/// Factor for dimension 3
		/// </summary>
		public float DimensionFactor3;
		/// <summary>
		/// Factor for dimension 4
		/// </summary>
		public float DimensionFactor4;
		/// <summary>
		/// Factor for dimension 5
		/// </summary>
		public float DimensionFactor5;
		/// <summary>
		/// Dimensions
		/// </summary>
		public Dimensions2D Dimensions;
		/// <summary>
		/// Constructor for VDSConnection2D
		/// </summary>
		/// <param name="vds">VDS property</param>
		/// <param name="loadVoxelFormat">LoadVoxelFormat property</param>
		/// <param name="channelName">ChannelName property</param>
		/// <param name="readoutMethod">ReadoutMethod property</param>
		/// <param name="dimensionFactor0">DimensionFactor0 property</param>
		/// <param name="dimensionFactor1">DimensionFactor1 property</param>
		/// <param name="dimensionFactor2">DimensionFactor2 property</param>
		/// <param name="dimensionFactor3">DimensionFactor3 property</param>
		/// <param name="dimensionFactor4">DimensionFactor4 property</param>
		/// <param name="dimensionFactor5">DimensionFactor5 property</param>
		/// <param name="dimensions">Dimensions property</param>
		public VDSConnection2D(IProxyObject vds, LoadDataFormat loadVoxelFormat, string channelName, ReadoutMethod readoutMethod, float dimensionFactor0, float dimensionFactor1, float dimensionFactor2, float dimensionFactor3, float dimensionFactor4, float dimensionFactor5, Dimensions2D dimensions) {
			// Plain holder for one connection: proxy object, load format, channel, read-out
			// method, six dimension factors and dimensions. A struct constructor must assign every
			// field, so a new field needs a line here and an entry in ToString, GetHashCode and
			// ==.
			VDS = vds;
			LoadVoxelFormat = loadVoxelFormat;
			ChannelName = channelName;
			// The field has the same name as its type; "this." makes the target of the assignment
			// plain.
			this.ReadoutMethod = readoutMethod;
			DimensionFactor0 = dimensionFactor0;
			DimensionFactor1 = dimensionFactor1;
			DimensionFactor2 = dimensionFactor2;
			DimensionFactor3 = dimensionFactor3;
			DimensionFactor4 = dimensionFactor4;
			DimensionFactor5 = dimensionFactor5;
			Dimensions = dimensions;
		}
		/// <summary>
		/// ToString override
		/// </summary>
		/// <returns>String representation of VDSConnection2D</returns>
		public override string ToString() {
			var res = new StringBuilder();
			res.Append("{");
			// String.Format writes a null VDS or ChannelName as empty text, so a default instance
			// formats those fields without error.
			res.AppendFormat("VDS={0}, LoadVoxelFormat={1}, ChannelName={2}, ReadoutMethod={3}, DimensionFactor0={4}, DimensionFactor1={5}, DimensionFactor2={6}, DimensionFactor3={7}, DimensionFactor4={8}, DimensionFactor5={9}, Dimensions={10}", this.VDS, this.LoadVoxelFormat, this.ChannelName, this.ReadoutMethod, this.DimensionFactor0, this.DimensionFactor1, this.DimensionFactor2, this.DimensionFactor3, this.DimensionFactor4, this.DimensionFactor5, this.Dimensions);
			res.Append("}");
			return res.ToString();
		}
		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns>GetHashCode for this VDSConnection2D</returns>
		public override int GetHashCode() {
			unchecked {
				// A null VDS or ChannelName hashes as 0, so a default instance hashes without
				// error.
				int hash = (VDS == null ? 0 : VDS.GetHashCode()) * 78145987;
				hash = hash + LoadVoxelFormat.GetHashCode() * 81568665;
				hash = hash + (ChannelName == null ? 0 : ChannelName.GetHashCode()) * 84991343;
				hash = hash + this.ReadoutMethod.GetHashCode() * 88414021;
				hash = hash + DimensionFactor0.GetHashCode() * 91836699;
				hash = hash + DimensionFactor1.GetHashCode() * 95259377;
				hash = hash + DimensionFactor2.GetHashCode() * 98682055;
				hash = hash + DimensionFactor3.GetHashCode() * 102104733;
				hash = hash + DimensionFactor4.GetHashCode() * 105527411;
				hash = hash + DimensionFactor5.GetHashCode() * 108950089;
				hash = hash + Dimensions.GetHashCode() * 112372767;
				return hash;
			}
		}
		/// <summary>
		/// Checks whether two VDSConnection2D are equal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two VDSConnection2D are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(VDSConnection2D lhs, VDSConnection2D rhs) {
			// VDS is compared with == on an interface type, which tests reference identity, not
			// the proxy's Equals. ChannelName compares by ordinal string value, and two nulls
			// count as equal. The factors compare with float ==, so a NaN factor makes an instance
			// unequal to itself, also through both Equals overloads.
			return (lhs.VDS == rhs.VDS && lhs.LoadVoxelFormat == rhs.LoadVoxelFormat && lhs.ChannelName == rhs.ChannelName && lhs.ReadoutMethod == rhs.ReadoutMethod && lhs.DimensionFactor0 == rhs.DimensionFactor0 && lhs.DimensionFactor1 == rhs.DimensionFactor1 && lhs.DimensionFactor2 == rhs.DimensionFactor2 && lhs.DimensionFactor3 == rhs.DimensionFactor3 && lhs.DimensionFactor4 == rhs.DimensionFactor4 && lhs.DimensionFactor5 == rhs.DimensionFactor5 && lhs.Dimensions == rhs.Dimensions);
		}
		/// <summary>
		/// Checks whether two VDSConnection2D are unequal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two VDSConnection2D are unequal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(VDSConnection2D lhs, VDSConnection2D rhs) {
			return !(lhs == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two VDSConnection2D are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(VDSConnection2D rhs) {
			return (this == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj">other object</param>
		/// <returns>Whether two VDSConnection2D are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj) {
			if(obj == null || !obj.GetType().Equals(typeof(VDSConnection2D)))
				return false;
			var other = (VDSConnection2D)obj;
			return this == other;
		}
	}
	/// <summary>
	/// Definition of VDSConnection3D with standard operators
	/// </summary>
	public struct VDSConnection3D {
		/// <summary>
		/// Connected VDS
		/// </summary>
		public IProxyObject VDS;
		/// <summary>
		/// Format used to load voxels
		/// </summary>
		public LoadDataFormat LoadVoxelFormat;
		/// <summary>
		/// Name of the channel
		/// </summary>
		public string ChannelName;
		/// <summary>
		/// Readout method
		/// </summary>
		public ReadoutMethod ReadoutMethod;
		/// <summary>
		/// Factor for dimension 0
		/// </summary>
		public float DimensionFactor0;
		/// <summary>
		/// Factor for dimension 1
		/// </summary>
		public float DimensionFactor1;
		/// <summary>
		/// Factor for dimension 2
		/// </summary>
		public float DimensionFactor2;
		/// <summary>
		/// Factor for dimension 3
		/// </summary>
		public float DimensionFactor3;
		/// <summary>
		/// Factor for dimension 4
		/// </summary>
		public float DimensionFactor4;
		/// <summary>
		/// Factor for dimension 5
		/// </summary>
		public float DimensionFactor5;
		/// <summary>
		/// Dimensions
		/// </summary>
		public Dimensions3D Dimensions;
		/// <summary>
		/// Constructor for VDSConnection3D
		/// </summary>
		/// <param name="vds">VDS property</param>
		/// <param name="loadVoxelFormat">LoadVoxelFormat property</param>
		/// <param name="channelName">ChannelName property</param>
		/// <param name="readoutMethod">ReadoutMethod property</param>
		/// <param name="dimensionFactor0">DimensionFactor0 property</param>
		/// <param name="dimensionFactor1">DimensionFactor1 property</param>
		/// <param name="dimensionFactor2">DimensionFactor2 property</param>
		/// <param name="dimensionFactor3">DimensionFactor3 property</param>
		/// <param name="dimensionFactor4">DimensionFactor4 property</param>
		/// <param name="dimensionFactor5">DimensionFactor5 property</param>
		/// <param name="dimensions">Dimensions property</param>
		public VDSConnection3D(IProxyObject vds, LoadDataFormat loadVoxelFormat, string channelName, ReadoutMethod readoutMethod, float dimensionFactor0, float dimensionFactor1, float dimensionFactor2, float dimensionFactor3, float dimensionFactor4, float dimensionFactor5, Dimensions3D dimensions) {
			// Same rule as the two-dimensional connection: every field is assigned here, and a new
			// field must also be added to ToString, GetHashCode and ==.
			VDS = vds;
			LoadVoxelFormat = loadVoxelFormat;
			ChannelName = channelName;
			this.ReadoutMethod = readoutMethod;
			DimensionFactor0 = dimensionFactor0;
			DimensionFactor1 = dimensionFactor1;
			DimensionFactor2 = dimensionFactor2;
			DimensionFactor3 = dimensionFactor3;
			DimensionFactor4 = dimensionFactor4;
			DimensionFactor5 = dimensionFactor5;
			Dimensions = dimensions;
		}
		/// <summary>
		/// ToString override
		/// </summary>
		/// <returns>String representation of VDSConnection3D</returns>
		public override string ToString() {
			var res = new StringBuilder();
			res.Append("{");
			res.AppendFormat("VDS={0}, LoadVoxelFormat={1}, ChannelName={2}, ReadoutMethod={3}, DimensionFactor0={4}, DimensionFactor1={5}, DimensionFactor2={6}, DimensionFactor3={7}, DimensionFactor4={8}, DimensionFactor5={9}, Dimensions={10}", this.VDS, this.LoadVoxelFormat, this.ChannelName, this.ReadoutMethod, this.DimensionFactor0, this.DimensionFactor1, this.DimensionFactor2, this.DimensionFactor3, this.DimensionFactor4, this.DimensionFactor5, this.Dimensions);
			res.Append("}");
			return res.ToString();
		}
		/// <summary>
		/// GetHashCode override
		/// </summary>
		/// <returns>GetHashCode for this VDSConnection3D</returns>
		public override int GetHashCode() {
			unchecked {
				// A null VDS or ChannelName hashes as 0 here too, so a default instance hashes
				// without error.
				int hash = (VDS == null ? 0 : VDS.GetHashCode()) * 78145987;
				hash = hash + LoadVoxelFormat.GetHashCode() * 81568665;
				hash = hash + (ChannelName == null ? 0 : ChannelName.GetHashCode()) * 84991343;
				hash = hash + this.ReadoutMethod.GetHashCode() * 88414021;
				hash = hash + DimensionFactor0.GetHashCode() * 91836699;
				hash = hash + DimensionFactor1.GetHashCode() * 95259377;
				hash = hash + DimensionFactor2.GetHashCode() * 98682055;
				hash = hash + DimensionFactor3.GetHashCode() * 102104733;
				hash = hash + DimensionFactor4.GetHashCode() * 105527411;
				hash = hash + DimensionFactor5.GetHashCode() * 108950089;
				hash = hash + Dimensions.GetHashCode() * 112372767;
				return hash;
			}
		}
		/// <summary>
		/// Checks whether two VDSConnection3D are equal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two VDSConnection3D are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(VDSConnection3D lhs, VDSConnection3D rhs) {
			// Same rules as the two-dimensional connection: VDS by reference, ChannelName by
			// ordinal value, and a NaN factor is never equal to anything.
			return (lhs.VDS == rhs.VDS && lhs.LoadVoxelFormat == rhs.LoadVoxelFormat && lhs.ChannelName == rhs.ChannelName && lhs.ReadoutMethod == rhs.ReadoutMethod && lhs.DimensionFactor0 == rhs.DimensionFactor0 && lhs.DimensionFactor1 == rhs.DimensionFactor1 && lhs.DimensionFactor2 == rhs.DimensionFactor2 && lhs.DimensionFactor3 == rhs.DimensionFactor3 && lhs.DimensionFactor4 == rhs.DimensionFactor4 && lhs.DimensionFactor5 == rhs.DimensionFactor5 && lhs.Dimensions == rhs.Dimensions);
		}
		/// <summary>
		/// Checks whether two VDSConnection3D are unequal
		/// </summary>
		/// <param name="lhs">left hand side</param>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two VDSConnection3D are unequal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(VDSConnection3D lhs, VDSConnection3D rhs) {
			return !(lhs == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="rhs">right hand side</param>
		/// <returns>Whether two VDSConnection3D are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(VDSConnection3D rhs) {
			return (this == rhs);
		}
		/// <summary>
		/// Equals override
		/// </summary>
		/// <param name="obj">other object</param>
		/// <returns>Whether two VDSConnection3D are equal</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj) {
			if(obj == null || !obj.GetType().Equals(typeof(VDSConnection3D)))
				return false;
			var other = (VDSConnection3D)obj;
			return this == other;
		}
	}
}
