/*
 * Records one ray hit as a mutable value type. It holds the ray's start and end, the hit type, the
 * hit object and view instance, two colors, a run of Int32 fields named after element kinds,
 * double values, and positions and normals in global and local form. The constructor takes all 33
 * fields positionally, so callers must pass the Int32 fields in declaration order; a swapped pair
 * still compiles. ToString, == and GetHashCode each cover all 33 fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

namespace Privizo.Interop.ProxyLib {
  #region Struct: Intersection
  public struct Intersection {
    public DoubleVector3 RayGlobalStartPosition;
    public DoubleVector3 RayGlobalEndPosition;
    public IntersectionType IntersectionType;
    /// <summary>
    /// ObjectHit and ViewInstanceHit are references, so copying an Intersection copies only the
    /// references, and both copies point to the same objects.
    /// </summary>
    public IProxyObject ObjectHit;
    public IProxyObject ViewInstanceHit;
    public FloatVector4 HitRGBAColor;
    public FloatVector4 AccumulatedRGBAColor;
    public float LastAlphaHitChange;
    /// <summary>
    /// This struct gives LOD and the Int32 fields after it no range or special values; each is
    /// stored, compared and hashed as a plain integer.
    /// </summary>
    public Int32 LOD;
    public Int32 Point;
    public Int32 Line;
    public Int32 Polyline;
    public Int32 Triangle;
    public Int32 Polygon;
    public Int32 ShapeSpline;
    public Int32 GisPolygon;
    public Int32 Tetrahedron;
    public Int32 Polyhedron;
    public Int32 ShapeCellConnection;
    public Int32 Vertex;
    public Int32 AtomicElement;
    /// <summary>
    /// FrontfaceHit hashes as 1 or 0, adding 153444903 or nothing to the sum.
    /// </summary>
    public Boolean FrontfaceHit;
    public Double PrimitiveValue;
    public Double VertexValue;
    /// <summary>
    /// The flag is stored apart from PathLogMD. Equality and hashing read PathLogMD even when the
    /// flag is false, so two hits that differ only in an unused PathLogMD are unequal.
    /// </summary>
    public Boolean ShapePathLogMDDefined;
    public Double PathLogMD;
    /// <summary>
    /// GlobalPosition, LogicalGlobalPosition and GlobalPositionBeforeUnwrap are separate fields
    /// filled independently. Nothing here keeps them consistent with each other or with the local
    /// position fields.
    /// </summary>
    public DoubleVector3 GlobalPosition;
    public DoubleVector3 LogicalGlobalPosition;
    public DoubleVector3 GlobalPositionBeforeUnwrap;
    public FloatVector3 GlobalNormal;
    public DoubleVector3 LocalPosition;
    public DoubleVector3 LogicalLocalPosition;
    public FloatVector3 LocalNormal;

    /// <summary>
    /// Each parameter maps onto the field of the same name with no checks, and null references for
    /// the two hit objects are stored as given.
    /// </summary>
    public Intersection(
      DoubleVector3 rayGlobalStartPosition,
      DoubleVector3 rayGlobalEndPosition,
      IntersectionType intersectionType,
      IProxyObject objectHit,
      IProxyObject viewInstanceHit,
      FloatVector4 hitRGBAColor,
      FloatVector4 accumulatedRGBAColor,
      float lastAlphaHitChange,
      Int32 lod,
      Int32 point,
      Int32 line,
      Int32 polyline,
      Int32 triangle,
      Int32 polygon,
      Int32 shapeSpline,
      Int32 gisPolygon,
      Int32 tetrahedron,
      Int32 polyhedron,
      Int32 shapeCellConnection,
      Int32 vertex,
      Int32 atomicElement,
      [MarshalAs(UnmanagedType.U1)] Boolean frontfaceHit,
      Double primitiveValue,
      Double vertexValue,
      [MarshalAs(UnmanagedType.U1)] Boolean shapePathLogMDDefined,
      Double pathLogMD,
      DoubleVector3 globalPosition,
      DoubleVector3 logicalGlobalPosition,
      DoubleVector3 globalPositionBeforeUnwrap,
      FloatVector3 globalNormal,
      DoubleVector3 localPosition,
      DoubleVector3 logicalLocalPosition,
      FloatVector3 localNormal) {
      this.RayGlobalStartPosition = rayGlobalStartPosition;
      this.RayGlobalEndPosition = rayGlobalEndPosition;
      this.IntersectionType = intersectionType;
      this.ObjectHit = objectHit;
      this.ViewInstanceHit = viewInstanceHit;
      this.HitRGBAColor = hitRGBAColor;
      this.AccumulatedRGBAColor = accumulatedRGBAColor;
      this.LastAlphaHitChange = lastAlphaHitChange;
      this.LOD = lod;
      this.Point = point;
      this.Line = line;
      this.Polyline = polyline;
      this.Triangle = triangle;
      this.Polygon = polygon;
      this.ShapeSpline = shapeSpline;
      this.GisPolygon = gisPolygon;
      this.Tetrahedron = tetrahedron;
      this.Polyhedron = polyhedron;
      this.ShapeCellConnection = shapeCellConnection;
      this.Vertex = vertex;
      this.AtomicElement = atomicElement;
      this.FrontfaceHit = frontfaceHit;
      this.PrimitiveValue = primitiveValue;
      this.VertexValue = vertexValue;
      this.ShapePathLogMDDefined = shapePathLogMDDefined;
      this.PathLogMD = pathLogMD;
      this.GlobalPosition = globalPosition;
      this.LogicalGlobalPosition = logicalGlobalPosition;
      this.GlobalPositionBeforeUnwrap = globalPositionBeforeUnwrap;
      this.GlobalNormal = globalNormal;
      this.LocalPosition = localPosition;
      this.LogicalLocalPosition = logicalLocalPosition;
      this.LocalNormal = localNormal;
    }

    public override string ToString() {
      StringBuilder sb = new StringBuilder();
      sb.Append("{");
      // A null ObjectHit or ViewInstanceHit prints as empty text. Every other field prints through
      // its own formatting, so the output for a full hit is long.
      sb.AppendFormat(
        "RayGlobalStartPosition={0}, RayGlobalEndPosition={1}, IntersectionType={2}, ObjectHit={3}, ViewInstanceHit={4}, HitRGBAColor={5}, AccumulatedRGBAColor={6}, LastAlphaHitChange={7}, LOD={8}, Point={9}, Line={10}, Polyline={11}, Triangle={12}, Polygon={13}, ShapeSpline={14}, GisPolygon={15}, Tetrahedron={16}, Polyhedron={17}, ShapeCellConnection={18}, Vertex={19}, AtomicElement={20}, FrontfaceHit={21}, PrimitiveValue={22}, VertexValue={23}, ShapePathLogMDDefined={24}, PathLogMD={25}, GlobalPosition={26}, LogicalGlobalPosition={27}, GlobalPositionBeforeUnwrap={28}, GlobalNormal={29}, LocalPosition={30}, LogicalLocalPosition={31}, LocalNormal={32}",
        this.RayGlobalStartPosition, this.RayGlobalEndPosition, this.IntersectionType, this.ObjectHit, 
        this.ViewInstanceHit, this.HitRGBAColor, this.AccumulatedRGBAColor, this.LastAlphaHitChange,
        this.LOD, this.Point, this.Line, this.Polyline, this.Triangle, this.Polygon, this.ShapeSpline,
        this.GisPolygon, this.Tetrahedron, this.Polyhedron, this.ShapeCellConnection, this.Vertex, this.AtomicElement,
        this.FrontfaceHit, this.PrimitiveValue, this.VertexValue, this.ShapePathLogMDDefined, this.PathLogMD, 
        this.GlobalPosition, this.LogicalGlobalPosition, this.GlobalPositionBeforeUnwrap, this.GlobalNormal,
        this.LocalPosition, this.LogicalLocalPosition, this.LocalNormal);
      sb.Append("}");
      return sb.ToString();
    }

    // override object.GetHashCode
    public override int GetHashCode() {
      unchecked {
        // Unchecked addition is commutative, so the order of terms does not matter; only each
        // field's multiplier does.
        // A null ObjectHit or ViewInstanceHit hashes as 0, as equality accepts null.
        // Int32 hashes to its own value and products wrap. For example, Triangle 2 adds 2 *
        // 122640801 = 245281602, while Point 20 adds 2247455340, which wraps to -2047511956.
        return this.IntersectionType.GetHashCode() * 84991343 + (this.ObjectHit == null ? 0 : this.ObjectHit.GetHashCode()) * 88414021 + (this.ViewInstanceHit == null ? 0 : this.ViewInstanceHit.GetHashCode()) * 95259377 + this.GlobalPositionBeforeUnwrap.GetHashCode() * 177403649 + this.AccumulatedRGBAColor.GetHashCode() * 102104733 + this.RayGlobalStartPosition.GetHashCode() * 78145987 + this.LocalPosition.GetHashCode() * 184249005 + this.LocalNormal.GetHashCode() * 191094361 + this.HitRGBAColor.GetHashCode() * 98682055 + this.GlobalNormal.GetHashCode() * 180826327 + this.LogicalGlobalPosition.GetHashCode() * 173980971 + this.LogicalLocalPosition.GetHashCode() * 187671683 + this.RayGlobalEndPosition.GetHashCode() * 81568665 + this.GlobalPosition.GetHashCode() * 170558293 + this.LOD.GetHashCode() * 108950089 + this.Polyhedron.GetHashCode() * 139754191 + this.FrontfaceHit.GetHashCode() * 153444903 + this.Vertex.GetHashCode() * 146599547 + this.Line.GetHashCode() * 115795445 + this.Triangle.GetHashCode() * 122640801 + this.VertexValue.GetHashCode() * 160290259 + this.ShapeSpline.GetHashCode() * 129486157 + this.Tetrahedron.GetHashCode() * 136331513 + this.PathLogMD.GetHashCode() * 167135615 + this.LastAlphaHitChange.GetHashCode() * 105527411 + this.ShapeCellConnection.GetHashCode() * 143176869 + this.Point.GetHashCode() * 112372767 + this.AtomicElement.GetHashCode() * 150022225 + this.Polyline.GetHashCode() * 119218123 + this.Polygon.GetHashCode() * 126063479 + this.PrimitiveValue.GetHashCode() * 156867581 + this.ShapePathLogMDDefined.GetHashCode() * 163712937 + this.GisPolygon.GetHashCode() * 132908835;
      }
    }

    // operator ==
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator ==(Intersection lhs, Intersection rhs) {
      // All 33 fields must match. The two hit objects compare with == on interface types, which
      // tests reference identity, so two distinct objects differ even if their own Equals would
      // say otherwise. Float and double fields compare with ==, so a NaN in any of them makes the
      // result false, even against an exact copy, while 0.0 and -0.0 count as equal.
      return lhs.RayGlobalStartPosition == rhs.RayGlobalStartPosition && lhs.RayGlobalEndPosition == rhs.RayGlobalEndPosition && lhs.IntersectionType == rhs.IntersectionType && lhs.ObjectHit == rhs.ObjectHit && lhs.ViewInstanceHit == rhs.ViewInstanceHit && lhs.HitRGBAColor == rhs.HitRGBAColor && lhs.AccumulatedRGBAColor == rhs.AccumulatedRGBAColor && (Single)lhs.LastAlphaHitChange == (Single)rhs.LastAlphaHitChange && lhs.LOD == rhs.LOD && lhs.Point == rhs.Point && lhs.Line == rhs.Line && lhs.Polyline == rhs.Polyline && lhs.Triangle == rhs.Triangle && lhs.Polygon == rhs.Polygon && lhs.ShapeSpline == rhs.ShapeSpline && lhs.GisPolygon == rhs.GisPolygon && lhs.Tetrahedron == rhs.Tetrahedron && lhs.Polyhedron == rhs.Polyhedron && lhs.ShapeCellConnection == rhs.ShapeCellConnection && lhs.Vertex == rhs.Vertex && lhs.AtomicElement == rhs.AtomicElement && lhs.FrontfaceHit == rhs.FrontfaceHit && lhs.PrimitiveValue == rhs.PrimitiveValue && lhs.VertexValue == rhs.VertexValue && lhs.ShapePathLogMDDefined == rhs.ShapePathLogMDDefined && lhs.PathLogMD == rhs.PathLogMD && lhs.GlobalPosition == rhs.GlobalPosition && lhs.LogicalGlobalPosition == rhs.LogicalGlobalPosition && lhs.GlobalPositionBeforeUnwrap == rhs.GlobalPositionBeforeUnwrap && lhs.GlobalNormal == rhs.GlobalNormal && lhs.LocalPosition == rhs.LocalPosition && lhs.LogicalLocalPosition == rhs.LogicalLocalPosition && lhs.LocalNormal == rhs.LocalNormal ? true : false;
    }

    // operator !=
    [return: MarshalAs(UnmanagedType.U1)]
    public static Boolean operator !=(Intersection lhs, Intersection rhs) {
      // Negates == so both operators agree on every input.
      return !(lhs == rhs);
    }

    // Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public Boolean Equals(Intersection rhs) {
      // Shares == with the operators, so the same reference and NaN rules apply. Taking the struct
      // by value avoids boxing but copies all 33 fields.
      return this == rhs;
    }

    // override object.Equals
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj) {
      // Null and boxed values of other types return false. A boxed Intersection is unboxed into a
      // copy before the comparison.
      if (obj is Intersection) {
        Intersection val = (Intersection)obj;
        return this == val;
      }
      return false;
    }
  }
  #endregion
}
