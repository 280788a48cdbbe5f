/*
 * Value types for a proxy interop layer: polygons with an optional hinge vertex and explicit
 * triangulation, labelled polylines, alpha handles, BLOB list items, integer and double 2D
 * vectors, and bitmap descriptors. Each type defines value equality in operator ==, and its typed
 * and object Equals both forward to that operator, so one comparison rule governs all three.
 * Constructors that take arrays clone them, so later edits to the caller's array leave the struct
 * unchanged, though the public fields can still be reassigned. Hash codes combine field hashes
 * with fixed odd multipliers, and IntVector2 hands normalization to DoubleVector2.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// The default struct value has isHingeVertexDefined false, so its HingeVertex reads -1, the
	/// same as a polygon built with no hinge; every constructor sets the flag, which keeps default
	/// and constructed polygons comparing alike.
	/// </summary>
	public struct Polygon : System.IEquatable<Polygon>
	{
		private int hingeVertex;
		private bool isHingeVertexDefined;
		public int HingeVertex
		{
			get
			{
				// An undefined hinge is reported as -1 rather than the raw field, which is 0 in a
				// default struct and would otherwise look like a real hinge at vertex 0.
				return (!this.isHingeVertexDefined) ? -1 : this.hingeVertex;
			}
			set
			{
				// Any value marks the hinge defined, including a negative one, yet HasHingeVertex
				// stays false for negatives.
				this.isHingeVertexDefined = true;
				this.hingeVertex = value;
			}
		}
		public int[] Vertices;
		public Triangle[] ExplicitTriangulation;
		public Polygon(int[] vertices, int hingevertex, Triangle[] explicitTriangulation)
		{
			if (vertices == null)
			{
				throw new ArgumentNullException("vertices");
			}
			// Cloning makes the polygon independent of the caller's array; ExplicitTriangulation
			// below is cloned the same way.
			this.Vertices = (vertices.Clone() as int[]);
			if (explicitTriangulation != null)
			{
				int triangleCount;
				// With a hinge, one triangle per vertex is required; without, vertices minus two.
				// For 5 vertices: hinge 2 needs 5 triangles, hinge -1 needs 3. Any other length
				// throws ArgumentException.
				if (hingevertex >= 0)
				{
					triangleCount = vertices.Length;
				}
				else
				{
					triangleCount = vertices.Length - 2;
				}
				if (explicitTriangulation.Length != triangleCount)
				{
					throw new ArgumentException("invalid number of triangles in explicitTriangulation");
				}
				this.ExplicitTriangulation = (explicitTriangulation.Clone() as Triangle[]);
			}
			// The hinge is stored as given, so a negative value here behaves exactly like having
			// no hinge.
			this.isHingeVertexDefined = true;
			this.hingeVertex = hingevertex;
		}
		public Polygon(int[] vertices, Triangle[] explicitTriangulation)
		{
			if (vertices == null)
			{
				throw new ArgumentNullException("vertices");
			}
			this.Vertices = (vertices.Clone() as int[]);
			if (explicitTriangulation != null)
			{
				// With no hinge parameter, the count rule is always vertices minus two, e.g. 4
				// vertices need 2 triangles.
				if (explicitTriangulation.Length != vertices.Length - 2)
				{
					throw new ArgumentException("invalid number of triangles in explicitTriangulation");
				}
				this.ExplicitTriangulation = (explicitTriangulation.Clone() as Triangle[]);
			}
			this.isHingeVertexDefined = true;
			this.hingeVertex = -1;
		}
		public Polygon(int[] vertices, int hingevertex)
		{
			if (vertices == null)
			{
				throw new ArgumentNullException("vertices");
			}
			this.Vertices = (vertices.Clone() as int[]);
			this.isHingeVertexDefined = true;
			this.hingeVertex = hingevertex;
		}
		public Polygon(int[] vertices)
		{
			if (vertices == null)
			{
				throw new ArgumentNullException("vertices");
			}
			this.Vertices = (vertices.Clone() as int[]);
			this.isHingeVertexDefined = true;
			this.hingeVertex = -1;
		}
		public bool HasHingeVertex
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				// Both conditions are needed: a defined hinge below zero means none, and an
				// undefined one means none regardless of the stored field.
				if (this.isHingeVertexDefined && this.hingeVertex >= 0)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return (byte)result != 0;
			}
		}
		public bool HasExplicitTriangulation
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int result;
				Triangle[] explicitTriangulation = this.ExplicitTriangulation;
				// A null array and an empty array both count as no explicit triangulation.
				if (explicitTriangulation != null && explicitTriangulation.Length > 0)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return (byte)result != 0;
			}
		}
		public int TotalVertexIndexCount
		{
			get
			{
				int hingeCount;
				int[] vertices = this.Vertices;
				int vertexCount;
				if (vertices == null)
				{
					vertexCount = 0;
				}
				else
				{
					vertexCount = vertices.Length;
				}
				if (this.HasHingeVertex)
				{
					hingeCount = 1;
				}
				else
				{
					hingeCount = 0;
				}
				// Counts vertices, plus one for a hinge, plus three per explicit triangle.
				// Example: 5 vertices, hinge 2, 5 triangles gives 5 + 1 + 15 = 21; the same
				// polygon without triangulation gives 6. A null Vertices counts as 0.
				return (!this.HasExplicitTriangulation) ? (hingeCount + vertexCount) : (this.ExplicitTriangulation.Length * 3 + hingeCount + vertexCount);
			}
		}
		/// <summary>
		/// U1 makes interop marshalers pass this bool as a single byte instead of the four-byte
		/// Win32 BOOL default; the same attribute recurs on every bool return below.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(Polygon p1, Polygon p2)
		{
			// Hinges are normalized to -1 when undefined, so a default polygon equals one built
			// with hinge -1.
			int hinge1 = (!p1.isHingeVertexDefined) ? -1 : p1.hingeVertex;
			int hinge2;
			if (p2.isHingeVertexDefined)
			{
				hinge2 = p2.hingeVertex;
			}
			else
			{
				hinge2 = -1;
			}
			if (hinge1 != hinge2)
			{
				return false;
			}
			int[] vertices = p1.Vertices;
			int[] vertices2 = p2.Vertices;
			// Identical references skip the element loop; otherwise a null array is treated as
			// length 0, so null and empty vertex lists compare equal.
			if (vertices != vertices2)
			{
				int vertexCount1;
				if (vertices == null)
				{
					vertexCount1 = 0;
				}
				else
				{
					vertexCount1 = vertices.Length;
				}
				int vertexCount2;
				if (vertices2 == null)
				{
					vertexCount2 = 0;
				}
				else
				{
					vertexCount2 = vertices2.Length;
				}
				if (vertexCount1 != vertexCount2)
				{
					return false;
				}
				for (int i = 0; i < vertexCount1; i++)
				{
					if (vertices[i] != vertices2[i])
					{
						return false;
					}
				}
			}
			Triangle[] explicitTriangulation = p1.ExplicitTriangulation;
			Triangle[] explicitTriangulation2 = p2.ExplicitTriangulation;
			// Triangulations follow the same rule as vertices: same reference matches at once,
			// null equals empty, otherwise lengths and then each element must match in order.
			if (explicitTriangulation != explicitTriangulation2)
			{
				int triangleCount1;
				if (explicitTriangulation == null)
				{
					triangleCount1 = 0;
				}
				else
				{
					triangleCount1 = explicitTriangulation.Length;
				}
				int triangleCount2;
				if (explicitTriangulation2 == null)
				{
					triangleCount2 = 0;
				}
				else
				{
					triangleCount2 = explicitTriangulation2.Length;
				}
				if (triangleCount1 != triangleCount2)
				{
					return false;
				}
				for (int j = 0; j < triangleCount1; j++)
				{
					Triangle triangle2 = p2.ExplicitTriangulation[j];
					Triangle triangle1 = p1.ExplicitTriangulation[j];
					// Element comparison relies on Triangle's own equality operator.
					if (!(triangle1 == triangle2))
					{
						return false;
					}
				}
			}
			return true;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(Polygon p1, Polygon p2)
		{
			return !(p1 == p2);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(Polygon rhs)
		{
			return this == rhs;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				// Only an object whose runtime type is exactly Polygon can be equal; null or any
				// other boxed type returns false.
				System.Type type = obj.GetType();
				if (type == typeof(Polygon))
				{
					Polygon p = (Polygon)obj;
					return this == p;
				}
			}
			return false;
		}
	}
	/// <summary>
	/// Unlike Polygon, a null Vertices array is not equal to an empty one here.
	/// </summary>
	public struct Polyline : System.IEquatable<Polyline>
	{
		public int[] Vertices;
		public bool IsClosed;
		public string Label;
		/// <summary>
		/// Both label and vertices must be non-null; the label string is stored as given and the
		/// vertex array is cloned.
		/// </summary>
		public Polyline(string label, [MarshalAs(UnmanagedType.U1)] bool isClosed, int[] vertices)
		{
			if (label == null)
			{
				throw new ArgumentNullException("label");
			}
			if (vertices == null)
			{
				throw new ArgumentNullException("vertices");
			}
			this.Label = label;
			this.IsClosed = isClosed;
			this.Vertices = (vertices.Clone() as int[]);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(Polyline p1, Polyline p2)
		{
			// IsClosed and Label must match first, with Label compared by string value. Same
			// reference, including both null, is equal; one null against any array is unequal;
			// otherwise lengths and then elements are compared in order.
			if (p1.IsClosed == p2.IsClosed && p1.Label == p2.Label)
			{
				int[] vertices = p1.Vertices;
				int[] vertices2 = p2.Vertices;
				if (vertices == vertices2)
				{
					return true;
				}
				if (vertices != null && vertices2 != null)
				{
					int vertexCount = vertices.Length;
					if (vertexCount == vertices2.Length)
					{
						for (int i = 0; i < vertexCount; i++)
						{
							if (vertices[i] != vertices2[i])
							{
								return false;
							}
						}
						return true;
					}
				}
			}
			return false;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(Polyline p1, Polyline p2)
		{
			return !(p1 == p2);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(Polyline rhs)
		{
			return this == rhs;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				System.Type type = obj.GetType();
				if (type == typeof(Polyline))
				{
					Polyline p = (Polyline)obj;
					return this == p;
				}
			}
			return false;
		}
		public override int GetHashCode()
		{
			// Hashes the contents of Vertices, as IntArray does, not the array reference, matching
			// operator ==.
			int hash = this.IsClosed.GetHashCode() * 78145987 + (this.Label == null ? 0 : this.Label.GetHashCode());
			// The vertex hash gets a different multiplier from IsClosed, so the three parts rarely
			// cancel each other out.
			return new IntArray(this.Vertices).GetHashCode() * 81568665 + hash;
		}
	}
	/// <summary>
	/// A breakpoint-like record of a position with separate alpha values below and above it, plus
	/// an interpolation mode.
	/// </summary>
	[Serializable]
	public struct AlphaHandle : System.IEquatable<AlphaHandle>
	{
		public float Position;
		public float AlphaDown;
		public float AlphaUp;
		public InterpolationModeInclDefault InterpolationMode;
		/// <summary>
		/// The three-argument form always picks InterpolationModeInclDefault.Default.
		/// </summary>
		public AlphaHandle(float position, float alphaDown, float alphaUp)
		{
			this.Position = position;
			this.AlphaDown = alphaDown;
			this.AlphaUp = alphaUp;
			this.InterpolationMode = InterpolationModeInclDefault.Default;
		}
		public AlphaHandle(float position, float alphaDown, float alphaUp, InterpolationModeInclDefault interpolationMode)
		{
			this.Position = position;
			this.AlphaDown = alphaDown;
			this.AlphaUp = alphaUp;
			this.InterpolationMode = interpolationMode;
		}
		public override System.String ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{");
			// Formatting uses the current culture, so the float values may print with a comma as
			// decimal separator.
			stringBuilder.AppendFormat("Position={0}, AlphaDown={1}, AlphaUp={2}, InterpolationMode={3}", new object[]
			{
				this.Position,
				this.AlphaDown,
				this.AlphaUp,
				this.InterpolationMode
			});
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}
		public override int GetHashCode()
		{
			// Each field gets its own multiplier, so swapping AlphaDown and AlphaUp usually
			// changes the hash.
			int hash = this.InterpolationMode.GetHashCode() * 88414021;
			hash = this.Position.GetHashCode() * 78145987 + hash;
			hash = this.AlphaUp.GetHashCode() * 84991343 + hash;
			return this.AlphaDown.GetHashCode() * 81568665 + hash;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(AlphaHandle lhs, AlphaHandle rhs)
		{
			int result;
			// Floats are compared exactly; a NaN in any field makes the handle unequal even to
			// itself.
			if (lhs.Position == rhs.Position && lhs.AlphaDown == rhs.AlphaDown && lhs.AlphaUp == rhs.AlphaUp && lhs.InterpolationMode == rhs.InterpolationMode)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return (byte)result != 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(AlphaHandle lhs, AlphaHandle rhs)
		{
			return !(lhs == rhs);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(AlphaHandle rhs)
		{
			return this == rhs;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				System.Type type = obj.GetType();
				if (type == typeof(AlphaHandle))
				{
					AlphaHandle p = (AlphaHandle)obj;
					return this == p;
				}
			}
			return false;
		}
	}
	public struct BLOBListItem
	{
		public IBLOB BLOB;
		public string String;
		public BLOBListItem(IBLOB blob, string @string)
		{
			this.BLOB = blob;
			this.String = @string;
		}
		public override System.String ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{");
			stringBuilder.AppendFormat("BLOB={0}, String={1}", this.BLOB, this.String);
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}
		/// <summary>
		/// A null BLOB or String hashes as 0, as == and ToString accept nulls. The
		/// multiplications wrap in an unchecked context.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = (this.BLOB == null ? 0 : this.BLOB.GetHashCode()) * 78145987;
			return (this.String == null ? 0 : this.String.GetHashCode()) * 81568665 + hash;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(BLOBListItem lhs, BLOBListItem rhs)
		{
			int result;
			// BLOB is an interface type, so == here compares references; String is compared by
			// value, and two nulls match.
			if (lhs.BLOB == rhs.BLOB && lhs.String == rhs.String)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return (byte)result != 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(BLOBListItem lhs, BLOBListItem rhs)
		{
			return !(lhs == rhs);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(BLOBListItem rhs)
		{
			return this == rhs;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				System.Type type = obj.GetType();
				if (type == typeof(BLOBListItem))
				{
					BLOBListItem p = (BLOBListItem)obj;
					return this == p;
				}
			}
			return false;
		}
	}
	[Serializable]
	public struct IntVector2 : System.IEquatable<IntVector2>
	{
		public int X;
		public int Y;
		/// <summary>
		/// Arithmetic is plain int arithmetic and wraps on overflow unless the code is compiled
		/// with overflow checking.
		/// </summary>
		public IntVector2(int x, int y)
		{
			this.X = x;
			this.Y = y;
		}
		public void Assign(int x, int y)
		{
			this.X = x;
			this.Y = y;
		}
		public void AssignSingle(int value)
		{
			this.X = value;
			this.Y = value;
		}
		public double Length
		{
			get
			{
				// Widening to double first keeps the squares from overflowing int; (3, 4) gives 5.
				double y = this.Y;
				double x = this.X;
				return System.Math.Sqrt(x * x + y * y);
			}
		}
		public double Theta
		{
			get
			{
				// The angle is in radians, in the range -π to π, measured from the positive X
				// axis.
				return System.Math.Atan2((double)this.Y, (double)this.X);
			}
		}
		public DoubleVector2 Normalize()
		{
			// Converts to DoubleVector2 first, so the result is fractional and a zero vector
			// throws InvalidOperationException.
			return new DoubleVector2((double)this.X, (double)this.Y).Normalize();
		}
		public IntVector2 Negate()
		{
			return new IntVector2(-this.X, -this.Y);
		}
		public IntVector2 Add(IntVector2 vectorB)
		{
			return new IntVector2(this.X + vectorB.X, this.Y + vectorB.Y);
		}
		public IntVector2 Subtract(IntVector2 vectorB)
		{
			return new IntVector2(this.X - vectorB.X, this.Y - vectorB.Y);
		}
		public IntVector2 Scale(double scale)
		{
			// Each product is truncated toward zero: (3, -5) scaled by 0.5 gives (1, -2), not (2,
			// -3).
			return new IntVector2((int)((double)this.X * scale), (int)((double)this.Y * scale));
		}
		public IntVector2 Scale(int scale)
		{
			return new IntVector2(this.X * scale, this.Y * scale);
		}
		public double DotProduct(IntVector2 vectorB)
		{
			// The components are widened to double before multiplying, so the products and their
			// sum cannot wrap.
			return (double)this.Y * vectorB.Y + (double)this.X * vectorB.X;
		}
		public override System.String ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{");
			stringBuilder.AppendFormat("X={0}, Y={1}", this.X, this.Y);
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}
		public override int GetHashCode()
		{
			// Same multipliers as DoubleVector2, so (1, 2) and (2, 1) hash differently.
			int hash = this.X.GetHashCode() * 78145987;
			return this.Y.GetHashCode() * 81568665 + hash;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(IntVector2 lhs, IntVector2 rhs)
		{
			int result;
			if (lhs.X == rhs.X && lhs.Y == rhs.Y)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return (byte)result != 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(IntVector2 lhs, IntVector2 rhs)
		{
			return !(lhs == rhs);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(IntVector2 rhs)
		{
			return this == rhs;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				System.Type type = obj.GetType();
				if (type == typeof(IntVector2))
				{
					IntVector2 p = (IntVector2)obj;
					return this == p;
				}
			}
			return false;
		}
		/// <summary>
		/// Index 0 is X and 1 is Y; anything else throws ArgumentOutOfRangeException. Setting
		/// through the indexer on a copy, such as a property result, changes only that copy.
		/// </summary>
		public int this[int index]
		{
			get
			{
				switch (index)
				{
				case 0:
					return this.X;
				case 1:
					return this.Y;
				default:
					throw new ArgumentOutOfRangeException("index");
				}
			}
			set
			{
				switch (index)
				{
				case 0:
					this.X = value;
					return;
				case 1:
					this.Y = value;
					return;
				default:
					throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		public static IntVector2 operator -(IntVector2 lhs, IntVector2 rhs)
		{
			return lhs.Subtract(rhs);
		}
		public static IntVector2 operator -(IntVector2 v)
		{
			return v.Negate();
		}
		public static IntVector2 operator +(IntVector2 lhs, IntVector2 rhs)
		{
			return lhs.Add(rhs);
		}
		/// <summary>
		/// The scalar-first forms forward to the vector-first ones, so both operand orders scale
		/// identically.
		/// </summary>
		public static IntVector2 operator *(double lhs, IntVector2 rhs)
		{
			return rhs * lhs;
		}
		public static IntVector2 operator *(int lhs, IntVector2 rhs)
		{
			return rhs * lhs;
		}
		public static IntVector2 operator *(IntVector2 lhs, double rhs)
		{
			return lhs.Scale(rhs);
		}
		public static IntVector2 operator *(IntVector2 lhs, int rhs)
		{
			return lhs.Scale(rhs);
		}
		public static IntVector2 operator /(IntVector2 lhs, double rhs)
		{
			// Division is done in double and truncated toward zero: (7, -7) / 2.0 gives (3, -3).
			return new IntVector2((int)((double)lhs.X / rhs), (int)((double)lhs.Y / rhs));
		}
		public static IntVector2 operator /(IntVector2 lhs, int rhs)
		{
			// Integer division truncates toward zero and throws DivideByZeroException for rhs 0.
			return new IntVector2(lhs.X / rhs, lhs.Y / rhs);
		}
		/// <summary>
		/// X serves as the row width for row-major indexing: with X = 4, (x 1, y 2) maps to 4 * 2 +
		/// 1 = 9. Y is not used, so out-of-range coordinates are not checked.
		/// </summary>
		public int GetIndex1D(int x, int y)
		{
			return this.X * y + x;
		}
		public int GetIndex1D(IntVector2 index2D)
		{
			return this.X * index2D.Y + index2D.X;
		}
		public IntVector2 GetIndex2D(int index1D)
		{
			int column;
			// The inverse of GetIndex1D: with X = 4, index 9 gives row 2 and column 1, so (1, 2).
			// X = 0 throws DivideByZeroException, and a negative index yields a negative column.
			int row = System.Math.DivRem(index1D, this.X, out column);
			return new IntVector2(column, row);
		}
	}
	/// <summary>
	/// Bundles a proxy object, a BLOB, a size and a pitch value; it neither copies nor owns them.
	/// </summary>
	public struct Bmp
	{
		public IProxyObject BmpObj;
		public IBLOB BLOB;
		public IntVector2 Size;
		public int Pitch;
		public Bmp(IProxyObject bmpObj, IBLOB blob, IntVector2 size, int pitch)
		{
			this.BmpObj = bmpObj;
			this.BLOB = blob;
			this.Size = size;
			this.Pitch = pitch;
		}
		public override System.String ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{");
			stringBuilder.AppendFormat("BmpObj={0}, BLOB={1}, Size={2}, Pitch={3}", new object[]
			{
				this.BmpObj,
				this.BLOB,
				this.Size,
				this.Pitch
			});
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}
		/// <summary>
		/// A null BmpObj or BLOB hashes as 0.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = (this.BmpObj == null ? 0 : this.BmpObj.GetHashCode()) * 78145987;
			hash = (this.BLOB == null ? 0 : this.BLOB.GetHashCode()) * 81568665 + hash;
			hash = this.Size.GetHashCode() * 84991343 + hash;
			return this.Pitch.GetHashCode() * 88414021 + hash;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(Bmp lhs, Bmp rhs)
		{
			int result;
			// BmpObj and BLOB are interface-typed, so they match only when they are the same
			// reference; Size uses IntVector2 value equality.
			if (lhs.BmpObj == rhs.BmpObj && lhs.BLOB == rhs.BLOB && lhs.Size == rhs.Size && lhs.Pitch == rhs.Pitch)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return (byte)result != 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(Bmp lhs, Bmp rhs)
		{
			return !(lhs == rhs);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(Bmp rhs)
		{
			return this == rhs;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				System.Type type = obj.GetType();
				if (type == typeof(Bmp))
				{
					Bmp p = (Bmp)obj;
					return this == p;
				}
			}
			return false;
		}
	}
	[Serializable]
	public struct DoubleVector2 : System.IEquatable<DoubleVector2>
	{
		public double X;
		public double Y;
		public DoubleVector2(SizeF systemDrawingSizeF)
		{
			// Float to double widening is exact, so these constructors lose nothing.
			this.X = (double)systemDrawingSizeF.Width;
			this.Y = (double)systemDrawingSizeF.Height;
		}
		public DoubleVector2(PointF systemDrawingPointF)
		{
			this.X = (double)systemDrawingPointF.X;
			this.Y = (double)systemDrawingPointF.Y;
		}
		public DoubleVector2(double x, double y)
		{
			this.X = x;
			this.Y = y;
		}
		public PointF ToSystemDrawingPointF()
		{
			// Narrowing back to float can lose precision, so a round trip may not reproduce X and
			// Y exactly.
			return new PointF((float)this.X, (float)this.Y);
		}
		public SizeF ToSystemDrawingSizeF()
		{
			return new SizeF((float)this.X, (float)this.Y);
		}
		public void Assign(double x, double y)
		{
			this.X = x;
			this.Y = y;
		}
		public void AssignSingle(double value)
		{
			this.X = value;
			this.Y = value;
		}
		public double Length
		{
			get
			{
				return System.Math.Sqrt(this.X * this.X + this.Y * this.Y);
			}
		}
		public double Theta
		{
			get
			{
				// Radians in the range -π to π, as for IntVector2.
				return System.Math.Atan2(this.Y, this.X);
			}
		}
		public DoubleVector2 Normalize()
		{
			double length = this.Length;
			// Only a zero length is rejected; every other vector scales to length 1 by multiplying
			// with the reciprocal.
			if (length <= 0.0)
			{
				throw new System.InvalidOperationException("Cannot normalize a vector with length 0.");
			}
			double scale = 1.0 / length;
			return new DoubleVector2(this.X * scale, this.Y * scale);
		}
		public DoubleVector2 Negate()
		{
			return new DoubleVector2(-this.X, -this.Y);
		}
		public DoubleVector2 Add(DoubleVector2 vectorB)
		{
			return new DoubleVector2(this.X + vectorB.X, this.Y + vectorB.Y);
		}
		public DoubleVector2 Subtract(DoubleVector2 vectorB)
		{
			return new DoubleVector2(this.X - vectorB.X, this.Y - vectorB.Y);
		}
		public DoubleVector2 Scale(double scale)
		{
			return new DoubleVector2(this.X * scale, this.Y * scale);
		}
		public DoubleVector2 Interpolate(DoubleVector2 vectorB, double factor)
		{
			double x = this.X;
			double y = this.Y;
			// Factor 0 gives this vector and 1 gives vectorB; (0, 0) towards (10, 4) at 0.25 gives
			// (2.5, 1). The factor is not clamped, so values outside 0..1 extrapolate.
			return new DoubleVector2((vectorB.X - x) * factor + x, (vectorB.Y - y) * factor + y);
		}
		public double DotProduct(DoubleVector2 vectorB)
		{
			return this.Y * vectorB.Y + this.X * vectorB.X;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool FairlyEqual(DoubleVector2 vectorB, double rEpsilon)
		{
			double deltaX = this.X - vectorB.X;
			double deltaY = this.Y - vectorB.Y;
			// Compares squared distance with squared epsilon to avoid a square root; the boundary
			// counts as equal. Deltas (3, 4) with epsilon 5 give 25 against 25, so the result is
			// true.
			return !(deltaY * deltaY + deltaX * deltaX > rEpsilon * rEpsilon);
		}
		public override System.String ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{");
			stringBuilder.AppendFormat("X={0}, Y={1}", this.X, this.Y);
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}
		public override int GetHashCode()
		{
			int hash = this.X.GetHashCode() * 78145987;
			return this.Y.GetHashCode() * 81568665 + hash;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(DoubleVector2 lhs, DoubleVector2 rhs)
		{
			int result;
			// Exact double comparison; vectors that differ by rounding are unequal, which is what
			// FairlyEqual is for.
			if (lhs.X == rhs.X && lhs.Y == rhs.Y)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return (byte)result != 0;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(DoubleVector2 lhs, DoubleVector2 rhs)
		{
			return !(lhs == rhs);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(DoubleVector2 rhs)
		{
			return this == rhs;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj != null)
			{
				System.Type type = obj.GetType();
				if (type == typeof(DoubleVector2))
				{
					DoubleVector2 p = (DoubleVector2)obj;
					return this == p;
				}
			}
			return false;
		}
		public double this[int index]
		{
			get
			{
				switch (index)
				{
				case 0:
					return this.X;
				case 1:
					return this.Y;
				default:
					throw new ArgumentOutOfRangeException("index");
				}
			}
			set
			{
				switch (index)
				{
				case 0:
					this.X = value;
					return;
				case 1:
					this.Y = value;
					return;
				default:
					throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		public static DoubleVector2 operator -(DoubleVector2 lhs, DoubleVector2 rhs)
		{
			return lhs.Subtract(rhs);
		}
		public static DoubleVector2 operator -(DoubleVector2 v)
		{
			return v.Negate();
		}
		public static DoubleVector2 operator +(DoubleVector2 lhs, DoubleVector2 rhs)
		{
			return lhs.Add(rhs);
		}
		public static DoubleVector2 operator *(double lhs, DoubleVector2 rhs)
		{
			return rhs * lhs;
		}
		public static DoubleVector2 operator *(DoubleVector2 lhs, double rhs)
		{
			return lhs.Scale(rhs);
		}
		public static DoubleVector2 operator /(DoubleVector2 lhs, double rhs)
		{
			// Division follows IEEE rules, so dividing by 0.0 gives infinities or NaN instead of
			// throwing.
			return new DoubleVector2(lhs.X / rhs, lhs.Y / rhs);
		}
	}
}
