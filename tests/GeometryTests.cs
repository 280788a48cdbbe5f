/*
 * Checks the geometry and topology records through their constructors, equality operators and a
 * few computed members. Each test builds records, sometimes changes the arrays it passed in
 * afterwards, and compares the result with freshly built records. The assertions show which
 * records copy their input, where array order matters, and how null differs from empty. The
 * Triangles helper supplies the triangle lists that Polygon checks against its ring length. The
 * spline tests pin both the order of the argument checks and the bit layout that
 * SplineConfiguration packs.
 */
using System;
using Xunit;

namespace Privizo.Interop.ProxyLib.Tests
{
    /// <summary>
    /// Geometry and topology records.
    /// </summary>
    public class GeometryTests
    {
        /// <summary>
        /// Builds count overlapping triangles (i, i+1, i+2), so two calls with the same count give
        /// equal lists; for count 3 that is (0,1,2), (1,2,3) and (2,3,4).
        /// </summary>
        private static Triangle[] Triangles(int count)
        {
            var triangles = new Triangle[count];
            for (int i = 0; i < count; i++)
                triangles[i] = new Triangle(i, i + 1, i + 2);
            return triangles;
        }

        [Fact]
        public void APolygonWithAHingeCountsItsIndices()
        {
            int[] ring = { 10, 11, 12, 13, 14 };
            var polygon = new Polygon(ring, 0, Triangles(5));
            // Changing the caller's array after construction does not reach the polygon, as the
            // Vertices check below shows, so the constructor keeps its own copy.
            ring[0] = 99;

            Assert.True(polygon.HasHingeVertex);
            Assert.True(polygon.HasExplicitTriangulation);
            Assert.Equal(0, polygon.HingeVertex);
            // 5 triangles of 3, the hinge, and the 5 ring vertices.
            Assert.Equal(15 + 1 + 5, polygon.TotalVertexIndexCount);
            Assert.Equal(10, polygon.Vertices[0]);
            // Equality covers the ring, the hinge and the triangles; the second check differs only
            // in the hinge index, 0 against 1.
            Assert.True(polygon == new Polygon(new[] { 10, 11, 12, 13, 14 }, 0, Triangles(5)));
            Assert.True(polygon != new Polygon(new[] { 10, 11, 12, 13, 14 }, 1, Triangles(5)));
        }

        [Fact]
        public void APolygonChecksItsTriangleCount()
        {
            int[] ring = { 1, 2, 3, 4, 5 };

            // With a hinge one triangle per vertex, without one two fewer.
            Assert.Throws<ArgumentException>(() => new Polygon(ring, 0, Triangles(3)));
            // -1 marks no hinge, so a ring of five needs three triangles and five is rejected; the
            // next line checks the same through the overload without a hinge argument.
            Assert.Throws<ArgumentException>(() => new Polygon(ring, -1, Triangles(5)));
            Assert.Throws<ArgumentException>(() => new Polygon(ring, Triangles(5)));
            // Every overload rejects a null ring, even when the triangle list is null as well.
            Assert.Throws<ArgumentNullException>(() => new Polygon(null, Triangles(3)));
            Assert.Throws<ArgumentNullException>(() => new Polygon(null, 0, null));
            Assert.Throws<ArgumentNullException>(() => new Polygon(null, 0));
            Assert.Throws<ArgumentNullException>(() => new Polygon(null));

            // Passing -1 explicitly builds the same polygon as the two-argument overload, as the
            // equality check shows; its count is 3 triangles times 3 plus the 5 ring vertices.
            var plain = new Polygon(ring, -1, Triangles(3));
            Assert.False(plain.HasHingeVertex);
            Assert.Equal(9 + 5, plain.TotalVertexIndexCount);
            Assert.True(plain == new Polygon(ring, Triangles(3)));
            // A hinge without triangles adds one index to the ring, 5 + 1 = 6; with neither, the
            // count is the ring length alone.
            Assert.Equal(6, new Polygon(ring, 2).TotalVertexIndexCount);
            Assert.Equal(5, new Polygon(ring).TotalVertexIndexCount);
            Assert.Equal(0, new Polygon().TotalVertexIndexCount);
            // A default polygon reports no hinge, and a null ring counts as an empty one.
            Assert.Equal(-1, new Polygon().HingeVertex);
            Assert.True(new Polygon() == new Polygon(new int[0]));
            // Triangles compare in order and by the order of their vertices: (2,1,0) differs from
            // the helper's (0,1,2) even though it names the same vertices.
            Assert.False(new Polygon(ring, Triangles(3)) == new Polygon(ring, new[] { new Triangle(2, 1, 0), new Triangle(1, 2, 3), new Triangle(2, 3, 4) }));
            // A null triangle list is accepted and equals having none.
            Assert.True(new Polygon(ring).Equals((object)new Polygon(ring, null)));
        }

        [Fact]
        public void PolylinesCellsAndRingsCompareTheirArrays()
        {
            // Both the name and the vertex array are required.
            Assert.Throws<ArgumentNullException>(() => new Polyline(null, false, new int[0]));
            Assert.Throws<ArgumentNullException>(() => new Polyline("edge", false, null));
            var line = new Polyline("edge", true, new[] { 1, 2, 3 });
            Assert.True(line == new Polyline("edge", true, new[] { 1, 2, 3 }));
            // Names compare case-sensitively.
            Assert.True(line != new Polyline("Edge", true, new[] { 1, 2, 3 }));
            Assert.True(line != new Polyline("edge", true, new[] { 1, 2 }));
            var noVertices = line;
            noVertices.Vertices = null;
            // A null vertex array does not equal an empty one.
            Assert.True(noVertices != new Polyline("edge", true, new int[0]));

            Assert.Throws<ArgumentNullException>(() => new Cell(null));
            int[] faces = { 1, 2, 3 };
            var cell = new Cell(faces);
            // Cell copies its faces too, so this change does not show in the comparison below.
            faces[0] = 7;
            Assert.True(cell == new Cell(new[] { 1, 2, 3 }));
            Assert.True(cell != new Cell(new[] { 3, 2, 1 }));
            // Unlike Polygon, a default Cell is not equal to one with an empty array, while two
            // default Cells are equal.
            Assert.True(new Cell() != new Cell(new int[0]));
            Assert.True(new Cell() == new Cell());

            Assert.Throws<ArgumentNullException>(() => new GisPolygonOuterRing(1, null));
            Assert.Throws<ArgumentNullException>(() => new GisPolygon(null));
            var ring = new GisPolygonOuterRing(1, new[] { 4, 5 });
            Assert.True(ring == new GisPolygonOuterRing(1, new[] { 4, 5 }));
            // Rings compare their id and their vertex order.
            Assert.True(ring != new GisPolygonOuterRing(1, new[] { 5, 4 }));
            Assert.True(ring != new GisPolygonOuterRing(2, new[] { 4, 5 }));
            var polygon = new GisPolygon(new[] { ring, new GisPolygonOuterRing(2, new int[0]) });
            Assert.True(polygon == new GisPolygon(new[] { new GisPolygonOuterRing(1, new[] { 4, 5 }), new GisPolygonOuterRing(2, new int[0]) }));
            // A GisPolygon compares its rings in order and by count.
            Assert.True(polygon != new GisPolygon(new[] { new GisPolygonOuterRing(2, new int[0]), ring }));
            Assert.True(polygon != new GisPolygon(new[] { ring }));
        }

        [Fact]
        public void SplinesCheckAndCopyTheirArrays()
        {
            int[] vertices = { 1, 2, 3, 4 };
            double[] weights = { 1, 1, 1, 1 };
            double[] knots = { 0, 0, 1, 1 };

            // The argument checks run in a fixed order, weights then knotVectors then vertices, so
            // each call fills in the earlier arguments to reach the next failing name; the surface
            // checks the same three in the same order.
            Assert.Equal("weights", Assert.Throws<ArgumentNullException>(() => new SplineCurve(SplineType.Nurbs, false, false, null, null, null, 3)).ParamName);
            Assert.Equal("knotVectors", Assert.Throws<ArgumentNullException>(() => new SplineCurve(SplineType.Nurbs, false, false, null, weights, null, 3)).ParamName);
            Assert.Equal("vertices", Assert.Throws<ArgumentNullException>(() => new SplineCurve(SplineType.Nurbs, false, false, null, weights, knots, 3)).ParamName);
            Assert.Equal("weights", Assert.Throws<ArgumentNullException>(() => new SplineSurface(SplineType.Nurbs, false, false, false, vertices, null, knots, 3, 3, 2, 2)).ParamName);
            Assert.Equal("knotVectors", Assert.Throws<ArgumentNullException>(() => new SplineSurface(SplineType.Nurbs, false, false, false, vertices, weights, null, 3, 3, 2, 2)).ParamName);
            Assert.Equal("vertices", Assert.Throws<ArgumentNullException>(() => new SplineSurface(SplineType.Nurbs, false, false, false, null, weights, knots, 3, 3, 2, 2)).ParamName);

            var curve = new SplineCurve(SplineType.Nurbs, true, false, vertices, weights, knots, 3);
            var surface = new SplineSurface(SplineType.BSpline, false, true, false, vertices, weights, knots, 1, 1, 2, 2);
            // Overwriting the caller's arrays after construction checks that both the curve and
            // the surface hold their own copies.
            vertices[0] = 9;
            weights[0] = 9;
            knots[0] = 9;
            Assert.Equal(new[] { 1, 2, 3, 4 }, curve.Vertices);
            Assert.Equal(new double[] { 1, 1, 1, 1 }, surface.Weights);
            Assert.Equal(new double[] { 0, 0, 1, 1 }, curve.KnotVectors);

            // Equality takes every element and the array lengths into account; each of the next
            // three curves differs in one place.
            Assert.True(curve == new SplineCurve(SplineType.Nurbs, true, false, new[] { 1, 2, 3, 4 }, new double[] { 1, 1, 1, 1 }, new double[] { 0, 0, 1, 1 }, 3));
            Assert.True(curve != new SplineCurve(SplineType.Nurbs, true, false, new[] { 1, 2, 3, 5 }, new double[] { 1, 1, 1, 1 }, new double[] { 0, 0, 1, 1 }, 3));
            Assert.True(curve != new SplineCurve(SplineType.Nurbs, true, false, new[] { 1, 2, 3, 4 }, new double[] { 1, 1, 1, 2 }, new double[] { 0, 0, 1, 1 }, 3));
            Assert.True(curve != new SplineCurve(SplineType.Nurbs, true, false, new[] { 1, 2, 3, 4 }, new double[] { 1, 1, 1, 1 }, new double[] { 0, 0, 1 }, 3));
            // The same vertices as a 2 by 2 grid and as a 4 by 1 grid are different surfaces.
            Assert.True(surface == new SplineSurface(SplineType.BSpline, false, true, false, new[] { 1, 2, 3, 4 }, new double[] { 1, 1, 1, 1 }, new double[] { 0, 0, 1, 1 }, 1, 1, 2, 2));
            Assert.True(surface != new SplineSurface(SplineType.BSpline, false, true, false, new[] { 1, 2, 3, 4 }, new double[] { 1, 1, 1, 1 }, new double[] { 0, 0, 1, 1 }, 1, 1, 4, 1));
            Assert.True(surface != new SplineSurface(SplineType.BSpline, false, true, false, new[] { 1, 2, 4, 3 }, new double[] { 1, 1, 1, 1 }, new double[] { 0, 0, 1, 1 }, 1, 1, 2, 2));
        }

        [Fact]
        public void SplineConfigurationPacksIntoSixteenBits()
        {
            var config = new SplineConfiguration { IsClosedU = true, DegreeU = 3, DegreeV = 3, Type = SplineType.PiecewiseBezier };

            // The expected values put the flags in the top four bits (IsClosedU alone gives 8),
            // DegreeV in bits 8 to 11, DegreeU in bits 4 to 7 and the type in the low four, 3 for
            // Nurbs in the second check.
            Assert.Equal(0x8331, SplineConfiguration.Pack(config));
            Assert.Equal(0x6 << 12 | 0x2 << 8 | 0x5 << 4 | 3,
                SplineConfiguration.Pack(new SplineConfiguration { IsClosedV = true, IsInterpolateEnds = true, DegreeU = 5, DegreeV = 2, Type = SplineType.Nurbs }));

            // Unpack reverses that layout: 0x6253 yields DegreeV 2 from bits 8 to 11, DegreeU 5
            // from bits 4 to 7, Nurbs from the low bits, and the two flags in the top 0x6, which
            // leaves out bit 15 and so IsClosedU.
            SplineConfiguration back = SplineConfiguration.Unpack(0x6253);
            Assert.False(back.IsClosedU);
            Assert.True(back.IsClosedV);
            Assert.True(back.IsInterpolateEnds);
            Assert.Equal(2, back.DegreeV);
            Assert.Equal(5, back.DegreeU);
            Assert.Equal(SplineType.Nurbs, back.Type);
            Assert.Equal(config.DegreeU, SplineConfiguration.Unpack(0x8331).DegreeU);
            Assert.True(SplineConfiguration.Unpack(0x8331).IsClosedU);
            // Bit 12 is unused.
            Assert.Equal(new SplineConfiguration(), SplineConfiguration.Unpack(0x1000));
        }

        [Fact]
        public void IntArrayReadsItsData()
        {
            // Length and the indexer read straight from the wrapped array.
            var array = new IntArray(new[] { 4, 5 });

            Assert.Equal(2, array.Length);
            Assert.Equal(5, array[1]);
            // ToString writes each element on its own line between bracket lines, and every line
            // ends in a newline.
            Assert.Equal("[\n4\n5\n]\n", array.ToString());
            Assert.Equal(0, new IntArray().Length);
            // A default IntArray acts as empty for Length and equality, but indexing it throws
            // IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => new IntArray()[0]);
            Assert.True(new IntArray() == new IntArray(new int[0]));
            Assert.True(array != new IntArray(new[] { 4, 6 }));
            Assert.True(array != new IntArray(new[] { 4 }));
        }
    }
}
