/*
 * Declares the integer-backed enumerations that name shape property types, shape representations,
 * supplementary shape data, and rendering, spline, smoothing, string-matching and status options,
 * with no methods or state. Most option enums come with a SubObject enum whose members join a type
 * name and a member name with an underscore and carry large fixed integer values. Nothing here is
 * marked [Flags], so ToString and Enum.Parse treat each value as a single name rather than a bit
 * combination. The explicit values are the contract: renumbering a member changes the integer any
 * cast or numeric serialization produces, even though every C# reference to the member still
 * compiles.
 */
namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    /// Values run contiguously from 0 to 374, with no gaps and no repeats across the 375 members,
    /// so every integer in that range names exactly one member. default(ShapePropertyTypeInclNone)
    /// is therefore Vertex (0), not None, and an uninitialized field reads as Vertex.
    /// </summary>
    public enum ShapePropertyTypeInclNone
    {
        Vertex = 0,
        VertexImportance = 1,
        Point = 2,
        Line = 3,
        PolylineVertex = 4,
        PolylineIndexAndCount = 5,
        Triangle = 6,
        PolygonVertex = 7,
        PolygonIndexAndCount = 8,
        PolygonHingeVertex = 9,
        Tetrahedron = 10,
        CellPolygon = 11,
        CellIndexAndCount = 12,
        /// <summary>
        /// Declaration order and value order differ in this enum. CellCenter through CellConnection
        /// (15-17) appear before CubeVertex and CubeIndex (13-14), and Enum.GetValues and GetNames
        /// return members sorted by value, not in the order written here.
        /// </summary>
        CellCenter = 15,
        CellCenterPoint = 16,
        CellConnection = 17,
        /// <summary>
        /// These two members fill 13 and 14, the gap left between CellIndexAndCount (12) and
        /// CellCenter (15).
        /// </summary>
        CubeVertex = 13,
        CubeIndex = 14,
        Texture1_0 = 18,
        Texture3_0 = 19,
        Texture4_0 = 20,
        Height = 114,
        VertexNormal = 115,
        TriangleNormal = 116,
        PolygonNormal = 117,
        GisPolygonNormal = 118,
        KDTREEPointList = 119,
        KDTREEPointNodeContents = 120,
        KDTREEPointNodeRecursiveSize = 121,
        KDTREELineList = 122,
        KDTREELineNodeContents = 123,
        KDTREELineNodeRecursiveSize = 124,
        KDTREEPolylineList = 125,
        KDTREEPolylineNodeContents = 126,
        KDTREEPolylineNodeRecursiveSize = 127,
        KDTREETriangleList = 128,
        KDTREETriangleNodeContents = 129,
        KDTREETriangleNodeRecursiveSize = 130,
        KDTREEPolygonList = 131,
        KDTREEPolygonNodeContents = 132,
        KDTREEPolygonNodeRecursiveSize = 133,
        KDTREECellConnectionList = 134,
        KDTREECellConnectionNodeContents = 135,
        KDTREECellNodeRecursiveSize = 136,
        KDTREETetrahedronList = 137,
        KDTREETetrahedronNodeContents = 138,
        KDTREETetrahedronNodeRecursiveSize = 139,
        /// <summary>
        /// The polyhedron triple (143-145) is declared ahead of the cell-center triple (140-142).
        /// In value order the cell-center entries come first, which matters to any code that
        /// enumerates the values.
        /// </summary>
        KDTREEPolyhedronList = 143,
        KDTREEPolyhedronNodeContents = 144,
        KDTREEPolyhedronNodeRecursiveSize = 145,
        KDTREECellCenterList = 140,
        KDTREECellCenterNodeContents = 141,
        KDTREECellCenterNodeRecursiveSize = 142,
        /// <summary>
        /// The OriginalID block covers 146-156 in the order Vertex, Point, Line, Polyline,
        /// Triangle, Polygon, GisPolygon, Tetrahedron, Polyhedron, CellConnection, Cube.
        /// </summary>
        VertexOriginalID = 146,
        PointOriginalID = 147,
        LineOriginalID = 148,
        PolylineOriginalID = 149,
        TriangleOriginalID = 150,
        PolygonOriginalID = 151,
        GisPolygonOriginalID = 152,
        TetrahedronOriginalID = 153,
        PolyhedronOriginalID = 154,
        CellConnectionOriginalID = 155,
        CubeOriginalID = 156,
        /// <summary>
        /// From here to CellConnectionPolygon4_3 (361) the values rise by one per line. Group sizes
        /// vary, so the value of a member cannot be computed from its name alone. For example,
        /// Vertex has six 1_ entries and five 3_ entries, and VertexUVW takes 172 between Vertex3_4
        /// and Vertex4_0.
        /// </summary>
        Vertex1_0 = 157,
        Vertex1_1 = 158,
        Vertex1_2 = 159,
        Vertex1_3 = 160,
        Vertex1_4 = 161,
        Vertex1_5 = 162,
        Vertex2_0 = 163,
        Vertex2_1 = 164,
        Vertex2_2 = 165,
        Vertex2_3 = 166,
        Vertex3_0 = 167,
        Vertex3_1 = 168,
        Vertex3_2 = 169,
        Vertex3_3 = 170,
        Vertex3_4 = 171,
        VertexUVW = 172,
        Vertex4_0 = 173,
        Vertex4_1 = 174,
        Vertex4_2 = 175,
        Vertex4_3 = 176,
        /// <summary>
        /// Point has eight 1_ entries (177-184), two more than Vertex, Line or Polyline, so every
        /// later group is shifted by that difference.
        /// </summary>
        Point1_0 = 177,
        Point1_1 = 178,
        Point1_2 = 179,
        Point1_3 = 180,
        Point1_4 = 181,
        Point1_5 = 182,
        Point1_6 = 183,
        Point1_7 = 184,
        Point2_0 = 185,
        Point2_1 = 186,
        Point2_2 = 187,
        Point2_3 = 188,
        Point3_0 = 189,
        Point3_1 = 190,
        Point3_2 = 191,
        Point3_3 = 192,
        Point4_0 = 193,
        Point4_1 = 194,
        Point4_2 = 195,
        Point4_3 = 196,
        Line1_0 = 197,
        Line1_1 = 198,
        Line1_2 = 199,
        Line1_3 = 200,
        Line1_4 = 201,
        Line1_5 = 202,
        Line2_0 = 203,
        Line2_1 = 204,
        Line2_2 = 205,
        Line2_3 = 206,
        Line3_0 = 207,
        Line3_1 = 208,
        Line3_2 = 209,
        Line3_3 = 210,
        Line4_0 = 211,
        Line4_1 = 212,
        Line4_2 = 213,
        Line4_3 = 214,
        Polyline1_0 = 215,
        Polyline1_1 = 216,
        Polyline1_2 = 217,
        Polyline1_3 = 218,
        Polyline1_4 = 219,
        Polyline1_5 = 220,
        Polyline2_0 = 221,
        Polyline2_1 = 222,
        Polyline2_2 = 223,
        Polyline2_3 = 224,
        Polyline3_0 = 225,
        Polyline3_1 = 226,
        Polyline3_2 = 227,
        Polyline3_3 = 228,
        Polyline4_0 = 229,
        Polyline4_1 = 230,
        Polyline4_2 = 231,
        Polyline4_3 = 232,
        Triangle1_0 = 233,
        Triangle1_1 = 234,
        Triangle1_2 = 235,
        Triangle1_3 = 236,
        Triangle1_4 = 237,
        Triangle1_5 = 238,
        Triangle2_0 = 239,
        Triangle2_1 = 240,
        Triangle2_2 = 241,
        Triangle2_3 = 242,
        Triangle3_0 = 243,
        Triangle3_1 = 244,
        Triangle3_2 = 245,
        Triangle3_3 = 246,
        Triangle4_0 = 247,
        Triangle4_1 = 248,
        Triangle4_2 = 249,
        Triangle4_3 = 250,
        Polygon1_0 = 251,
        Polygon1_1 = 252,
        Polygon1_2 = 253,
        Polygon1_3 = 254,
        Polygon1_4 = 255,
        Polygon1_5 = 256,
        Polygon2_0 = 257,
        Polygon2_1 = 258,
        Polygon2_2 = 259,
        Polygon2_3 = 260,
        Polygon3_0 = 261,
        Polygon3_1 = 262,
        Polygon3_2 = 263,
        Polygon3_3 = 264,
        Polygon4_0 = 265,
        Polygon4_1 = 266,
        Polygon4_2 = 267,
        Polygon4_3 = 268,
        GisPolygon1_0 = 269,
        GisPolygon1_1 = 270,
        GisPolygon1_2 = 271,
        GisPolygon1_3 = 272,
        GisPolygon1_4 = 273,
        GisPolygon1_5 = 274,
        GisPolygon2_0 = 275,
        GisPolygon2_1 = 276,
        GisPolygon2_2 = 277,
        GisPolygon2_3 = 278,
        GisPolygon3_0 = 279,
        GisPolygon3_1 = 280,
        GisPolygon3_2 = 281,
        GisPolygon3_3 = 282,
        GisPolygon4_0 = 283,
        GisPolygon4_1 = 284,
        GisPolygon4_2 = 285,
        GisPolygon4_3 = 286,
        /// <summary>
        /// Tetrahedron has seven 1_ entries (287-293), which makes its group nineteen values long
        /// instead of eighteen.
        /// </summary>
        Tetrahedron1_0 = 287,
        Tetrahedron1_1 = 288,
        Tetrahedron1_2 = 289,
        Tetrahedron1_3 = 290,
        Tetrahedron1_4 = 291,
        Tetrahedron1_5 = 292,
        Tetrahedron1_6 = 293,
        Tetrahedron2_0 = 294,
        Tetrahedron2_1 = 295,
        Tetrahedron2_2 = 296,
        Tetrahedron2_3 = 297,
        Tetrahedron3_0 = 298,
        Tetrahedron3_1 = 299,
        Tetrahedron3_2 = 300,
        Tetrahedron3_3 = 301,
        Tetrahedron4_0 = 302,
        Tetrahedron4_1 = 303,
        Tetrahedron4_2 = 304,
        Tetrahedron4_3 = 305,
        Polyhedron1_0 = 306,
        Polyhedron1_1 = 307,
        Polyhedron1_2 = 308,
        Polyhedron1_3 = 309,
        /// <summary>
        /// PolyhedronI, PolyhedronJ and PolyhedronK occupy 310-312. The 1_ sequence therefore jumps
        /// from Polyhedron1_3 (309) to Polyhedron1_7 (313).
        /// </summary>
        PolyhedronI = 310,
        PolyhedronJ = 311,
        PolyhedronK = 312,
        Polyhedron1_7 = 313,
        Polyhedron2_0 = 314,
        Polyhedron2_1 = 315,
        Polyhedron2_2 = 316,
        Polyhedron2_3 = 317,
        Polyhedron3_0 = 318,
        Polyhedron3_1 = 319,
        Polyhedron3_2 = 320,
        Polyhedron3_3 = 321,
        Polyhedron4_0 = 322,
        Polyhedron4_1 = 323,
        Polyhedron4_2 = 324,
        Polyhedron4_3 = 325,
        CellConnectionLine1_0 = 326,
        CellConnectionLine1_1 = 327,
        CellConnectionLine1_2 = 328,
        CellConnectionLine1_3 = 329,
        CellConnectionLine1_4 = 330,
        CellConnectionLine1_5 = 331,
        CellConnectionLine2_0 = 332,
        CellConnectionLine2_1 = 333,
        CellConnectionLine2_2 = 334,
        CellConnectionLine2_3 = 335,
        CellConnectionLine3_0 = 336,
        CellConnectionLine3_1 = 337,
        CellConnectionLine3_2 = 338,
        CellConnectionLine3_3 = 339,
        CellConnectionLine4_0 = 340,
        CellConnectionLine4_1 = 341,
        CellConnectionLine4_2 = 342,
        CellConnectionLine4_3 = 343,
        CellConnectionPolygon1_0 = 344,
        CellConnectionPolygon1_1 = 345,
        CellConnectionPolygon1_2 = 346,
        CellConnectionPolygon1_3 = 347,
        CellConnectionPolygon1_4 = 348,
        CellConnectionPolygon1_5 = 349,
        CellConnectionPolygon2_0 = 350,
        CellConnectionPolygon2_1 = 351,
        CellConnectionPolygon2_2 = 352,
        CellConnectionPolygon2_3 = 353,
        CellConnectionPolygon3_0 = 354,
        CellConnectionPolygon3_1 = 355,
        CellConnectionPolygon3_2 = 356,
        CellConnectionPolygon3_3 = 357,
        CellConnectionPolygon4_0 = 358,
        CellConnectionPolygon4_1 = 359,
        CellConnectionPolygon4_2 = 360,
        CellConnectionPolygon4_3 = 361,
        /// <summary>
        /// The String block (21-29) is written after the 300-range members but sorts before them by
        /// value.
        /// </summary>
        String = 21,
        StringIndexAndCount = 22,
        StringPos = 23,
        StringUp = 24,
        StringRight = 25,
        StringRenderProperty = 26,
        StringColor = 27,
        StringIcon = 28,
        StringIconSize = 29,
        /// <summary>
        /// Each numbered log n uses five consecutive values starting at 34 + 5n, in the order MD,
        /// Value, MDX, MDY, MDZ. For example, n = 3 gives PathLog3MD = 49 through PathLog3MDZ = 53.
        /// Log 9 ends at 83.
        /// </summary>
        PathLogPos = 30,
        PathLogMD = 31,
        PathLogInclination = 32,
        PathLogAzimuth = 33,
        PathLog0MD = 34,
        PathLog0Value = 35,
        PathLog0MDX = 36,
        PathLog0MDY = 37,
        PathLog0MDZ = 38,
        PathLog1MD = 39,
        PathLog1Value = 40,
        PathLog1MDX = 41,
        PathLog1MDY = 42,
        PathLog1MDZ = 43,
        PathLog2MD = 44,
        PathLog2Value = 45,
        PathLog2MDX = 46,
        PathLog2MDY = 47,
        PathLog2MDZ = 48,
        PathLog3MD = 49,
        PathLog3Value = 50,
        PathLog3MDX = 51,
        PathLog3MDY = 52,
        PathLog3MDZ = 53,
        PathLog4MD = 54,
        PathLog4Value = 55,
        PathLog4MDX = 56,
        PathLog4MDY = 57,
        PathLog4MDZ = 58,
        PathLog5MD = 59,
        PathLog5Value = 60,
        PathLog5MDX = 61,
        PathLog5MDY = 62,
        PathLog5MDZ = 63,
        PathLog6MD = 64,
        PathLog6Value = 65,
        PathLog6MDX = 66,
        PathLog6MDY = 67,
        PathLog6MDZ = 68,
        PathLog7MD = 69,
        PathLog7Value = 70,
        PathLog7MDX = 71,
        PathLog7MDY = 72,
        PathLog7MDZ = 73,
        PathLog8MD = 74,
        PathLog8Value = 75,
        PathLog8MDX = 76,
        PathLog8MDY = 77,
        PathLog8MDZ = 78,
        PathLog9MD = 79,
        PathLog9Value = 80,
        PathLog9MDX = 81,
        PathLog9MDY = 82,
        PathLog9MDZ = 83,
        /// <summary>
        /// The three texture runs are laid out per log index n: Texturex1_0 is 84 + n, Texturex3_0
        /// is 94 + n and Texturex4_0 is 104 + n. For example, PathLog7Texturex3_0 = 94 + 7 = 101.
        /// The last run ends at 113, directly before Height (114).
        /// </summary>
        PathLog0Texturex1_0 = 84,
        PathLog1Texturex1_0 = 85,
        PathLog2Texturex1_0 = 86,
        PathLog3Texturex1_0 = 87,
        PathLog4Texturex1_0 = 88,
        PathLog5Texturex1_0 = 89,
        PathLog6Texturex1_0 = 90,
        PathLog7Texturex1_0 = 91,
        PathLog8Texturex1_0 = 92,
        PathLog9Texturex1_0 = 93,
        PathLog0Texturex3_0 = 94,
        PathLog1Texturex3_0 = 95,
        PathLog2Texturex3_0 = 96,
        PathLog3Texturex3_0 = 97,
        PathLog4Texturex3_0 = 98,
        PathLog5Texturex3_0 = 99,
        PathLog6Texturex3_0 = 100,
        PathLog7Texturex3_0 = 101,
        PathLog8Texturex3_0 = 102,
        PathLog9Texturex3_0 = 103,
        PathLog0Texturex4_0 = 104,
        PathLog1Texturex4_0 = 105,
        PathLog2Texturex4_0 = 106,
        PathLog3Texturex4_0 = 107,
        PathLog4Texturex4_0 = 108,
        PathLog5Texturex4_0 = 109,
        PathLog6Texturex4_0 = 110,
        PathLog7Texturex4_0 = 111,
        PathLog8Texturex4_0 = 112,
        PathLog9Texturex4_0 = 113,
        /// <summary>
        /// These members continue past the subscripted block, from 362 up to 373.
        /// </summary>
        GisPolygonIndexAndCount = 362,
        GisPolygonOuterRing = 363,
        GisPolygonInnerRing = 364,
        PolylineLabel = 365,
        PolylineLabelIndexAndCount = 366,
        SplineCurveIndexAndCount = 367,
        SplineSurfaceIndexAndUVCount = 368,
        SplineVertex = 369,
        SplineConfiguration = 370,
        SplineKnotIndex = 371,
        SplineKnotVector = 372,
        SplineWeight = 373,
        /// <summary>
        /// None holds the highest value, which also equals the count of the other members. Any
        /// integer above 374 or below 0 has no name here: Enum.IsDefined returns false for it and
        /// ToString returns the bare number.
        /// </summary>
        None = 374,
    }

    /// <summary>
    /// This enum has no member with value 0, so default(ShapeSurfaceRepresentationSubObject) is an
    /// unnamed value. The twenty-one members are listed alphabetically, not by value.
    /// </summary>
    public enum ShapeSurfaceRepresentationSubObject
    {
        AlphaShape_SurfaceRepresentation = 62259308,
        AnnotatedIsoValueLineShape_SurfaceRepresentation = 60555384,
        BorderShape_SurfaceRepresentation = 60358765,
        BoundingBoxShape_SurfaceRepresentation = 57933968,
        BoxShape_SurfaceRepresentation = 57278576,
        CircleShape_SurfaceRepresentation = 57737324,
        CylinderShape_SurfaceRepresentation = 57475182,
        DirectShape_SurfaceRepresentation = 57147489,
        ExtrudedShape_SurfaceRepresentation = 60293241,
        FileShape_SurfaceRepresentation = 58720365,
        IntersectionShape_SurfaceRepresentation = 63242363,
        IntersectionWallShape_SurfaceRepresentation = 62324845,
        IsoValueShape_SurfaceRepresentation = 60424307,
        RectangleShape_SurfaceRepresentation = 57671791,
        ShrinkWrapShape_SurfaceRepresentation = 60751979,
        SphereShape_SurfaceRepresentation = 57606258,
        StripPathShape_SurfaceRepresentation = 58982515,
        SubdividedShape_SurfaceRepresentation = 58523761,
        SurfaceCutShape_SurfaceRepresentation = 63307886,
        TorusShape_SurfaceRepresentation = 57540718,
        TubePathShape_SurfaceRepresentation = 59048053,
    }

    /// <summary>
    /// Each of these ten members has a surface counterpart of the same shape name in the enum
    /// above, and its value is that counterpart plus one. For example, AlphaShape is 62259308 for
    /// surface and 62259309 for volume. This enum has no 0 member either.
    /// </summary>
    public enum ShapeVolumeRepresentationSubObject
    {
        AlphaShape_VolumeRepresentation = 62259309,
        BoxShape_VolumeRepresentation = 57278577,
        CylinderShape_VolumeRepresentation = 57475183,
        DirectShape_VolumeRepresentation = 57147490,
        ExtrudedShape_VolumeRepresentation = 60293242,
        IntersectionWallShape_VolumeRepresentation = 62324846,
        ShrinkWrapShape_VolumeRepresentation = 60751980,
        SphereShape_VolumeRepresentation = 57606259,
        SubdividedShape_VolumeRepresentation = 58523762,
        TorusShape_VolumeRepresentation = 57540719,
    }

    /// <summary>
    /// Values are contiguous from 0 to 38, so default(ShapeSupplementaryData) is CellCentroids.
    /// </summary>
    public enum ShapeSupplementaryData
    {
        CellCentroids = 0,
        BVHPoint = 1,
        BVHLine = 2,
        BVHPolyline = 3,
        BVHTriangle = 4,
        BVHPolygon = 5,
        BVHTetrahedron = 6,
        BVHCell = 7,
        BVHCellConnection = 8,
        BVHCellCentroids = 9,
        RelativizedFloatVertices = 10,
        CellPolygonStructure = 11,
        /// <summary>
        /// The VertexTo run (12-18) and the ToVertex run (19-25) list the same seven primitives in
        /// the same order. Each ToVertex value is therefore its VertexTo value plus seven:
        /// VertexToTriangle 15 pairs with TriangleToVertex 22.
        /// </summary>
        VertexToPoint = 12,
        VertexToLine = 13,
        VertexToPolyline = 14,
        VertexToTriangle = 15,
        VertexToPolygon = 16,
        VertexToTetrahedron = 17,
        VertexToPolyhedron = 18,
        PointToVertex = 19,
        LineToVertex = 20,
        PolylineToVertex = 21,
        TriangleToVertex = 22,
        PolygonToVertex = 23,
        TetrahedronToVertex = 24,
        PolyhedronToVertex = 25,
        /// <summary>
        /// The self-mapping members (26-32) follow the same primitive order, with no Point entry.
        /// </summary>
        VertexToVertex = 26,
        LineToLine = 27,
        PolylineToPolyline = 28,
        TriangleToTriangle = 29,
        PolygonToPolygon = 30,
        TetrahedronToTetrahedron = 31,
        PolyhedronToPolyhedron = 32,
        /// <summary>
        /// The remaining entries come in reversed pairs with adjacent values, for example
        /// PolygonToConnection 35 and ConnectionToPolygon 36.
        /// </summary>
        PolyhedronToPolygon = 33,
        PolygonToPolyhedron = 34,
        PolygonToConnection = 35,
        ConnectionToPolygon = 36,
        PolyhedronToConnection = 37,
        ConnectionToPolyhedron = 38,
    }

    /// <summary>
    /// This is the only member, and there is no 0 member, so the default value of this enum is
    /// unnamed.
    /// </summary>
    public enum ShapeSupplementaryDataSubObject
    {
        ECRequestProduceShapeSupplementaryData_RequestShapeSupplementaryData = 56950795,
    }

    /// <summary>
    /// There is no member with value 2, and Default is 3. default(SliceMethod) is AxisAligned (0),
    /// not Default.
    /// </summary>
    public enum SliceMethod
    {
        ViewDependent = 1,
        AxisAligned = 0,
        Default = 3,
    }

    public enum SliceMethodSubObject
    {
        /// <summary>
        /// This value is two less than ConfigRendering_SpaceLeaping (28049421).
        /// </summary>
        ConfigRendering_SliceMethod = 28049419,
    }

    /// <summary>
    /// This enum shares 0 and 1 with SliceMethod but has no 3. Casting SliceMethod.Default (3) to
    /// this type yields an unnamed value, and UseGlobal (4) has no counterpart there.
    /// </summary>
    public enum SliceMethodInclDefault
    {
        ViewDependent = 1,
        AxisAligned = 0,
        SugarCubes = 2,
        UseGlobal = 4,
    }

    public enum SliceMethodInclDefaultSubObject
    {
        RenderState_SliceMethod = 93126664,
    }

    /// <summary>
    /// Disabled and Enabled have the same values as Off and On in SpaceLeapingMethodInclDefault, so
    /// an integer cast between the two enums maps them directly. Default (2) has no counterpart
    /// here.
    /// </summary>
    public enum SpaceLeapingMethod
    {
        Disabled = 0,
        Enabled = 1,
    }

    public enum SpaceLeapingMethodSubObject
    {
        ConfigRendering_SpaceLeaping = 28049421,
    }

    public enum SpaceLeapingMethodInclDefault
    {
        Off = 0,
        On = 1,
        Default = 2,
    }

    /// <summary>
    /// The two members have unrelated values and no 0 member.
    /// </summary>
    public enum SpaceLeapingMethodInclDefaultSubObject
    {
        RenderStateTree_SpaceLeaping = 93388812,
        VolumeProbeViewContext_SpaceLeaping = 98762880,
    }

    /// <summary>
    /// Adaptive is 1 here, but in SimplificationMethod Adaptive is 0. A cast between the two enums
    /// swaps the meanings instead of preserving them, so converting by name keeps them aligned.
    /// </summary>
    public enum SplineDiscretizationMethod
    {
        Adaptive = 1,
        Uniform = 0,
    }

    public enum SplineDiscretizationMethodSubObject
    {
        /// <summary>
        /// This value is one less than
        /// DiscretizedSplineCurveShape_UniformDiscretizationSegmentationMethod (62718061).
        /// </summary>
        DiscretizedSplineCurveShape_DiscretizationMethod = 62718060,
    }

    /// <summary>
    /// The values are contiguous from 0 to 3, so default(SplineType) is BSpline.
    /// </summary>
    public enum SplineType
    {
        BSpline = 0,
        PiecewiseBezier = 1,
        Loft = 2,
        Nurbs = 3,
    }

    /// <summary>
    /// SegmentCount is 0, so an unset value of this type reads as SegmentCount.
    /// </summary>
    public enum SplineUniformDiscretizationSegmentationMethod
    {
        SegmentLength = 1,
        SegmentCount = 0,
    }

    public enum SplineUniformDiscretizationSegmentationMethodSubObject
    {
        DiscretizedLoftSurfaceShape_UniformDiscretizationSegmentationMethod = 62849132,
        DiscretizedSplineCurveShape_UniformDiscretizationSegmentationMethod = 62718061,
        DiscretizedSplineSurfaceShape_UniformDiscretizationSegmentationMethod = 62783595,
    }

    /// <summary>
    /// The values ascend Info, Warning, Error, so numeric comparisons such as type &gt;=
    /// StatusMessageType.Warning follow that order.
    /// </summary>
    public enum StatusMessageType
    {
        Info = 0,
        Warning = 1,
        Error = 2,
    }

    public enum StatusMessageTypeSubObject
    {
        ECStatusMessage_StatusMessageType = 10092545,
    }

    /// <summary>
    /// The values are contiguous from 0 to 3, and default(StringComparisonMode) is Exact.
    /// </summary>
    public enum StringComparisonMode
    {
        Exact = 0,
        BeginsWith = 1,
        WildCards = 2,
        RegularExpression = 3,
    }

    public enum StringComparisonModeSubObject
    {
        StringObjectMask_ComparisonMode = 52559879,
    }

    /// <summary>
    /// None is 2 rather than 0, so default(ShapeVolumeRepresentation) is Tetrahedra.
    /// </summary>
    public enum ShapeVolumeRepresentation
    {
        None = 2,
        Tetrahedra = 0,
        Polyhedra = 1,
    }

    /// <summary>
    /// The values match ShapeVolumeRepresentation one for one, so an integer cast maps Triangles to
    /// Tetrahedra, Polygons to Polyhedra and None to None. default(ShapeSurfaceRepresentation) is
    /// Triangles.
    /// </summary>
    public enum ShapeSurfaceRepresentation
    {
        None = 2,
        Triangles = 0,
        Polygons = 1,
    }

    public enum SimplificationMethod
    {
        Adaptive = 0,
        Uniform = 1,
    }

    public enum SimplificationMethodSubObject
    {
        AdaptiveSimplifiedShape_SimplificationMethod = 58392684,
    }

    /// <summary>
    /// NoTexture takes the last value (4), and default(SkyTextureMethod) is Morning.
    /// </summary>
    public enum SkyTextureMethod
    {
        Morning = 0,
        Noon = 1,
        Evening = 2,
        Night = 3,
        NoTexture = 4,
    }

    public enum SkyTextureMethodSubObject
    {
        WorldBackgroundViewContext_SkyTexture = 96927756,
    }

    /// <summary>
    /// default(SmallShapeLODPolicy) is SimplifyFurther.
    /// </summary>
    public enum SmallShapeLODPolicy
    {
        SimplifyFurther = 0,
        Keep = 1,
        Discard = 2,
    }

    public enum SmallShapeLODPolicySubObject
    {
        SimplifiedShape_SmallShapeLODHandlingPolicy = 58458224,
    }

    /// <summary>
    /// The values are contiguous from 0 to 3, and default(SmoothedPropertyFunction) is Min.
    /// </summary>
    public enum SmoothedPropertyFunction
    {
        Min = 0,
        Max = 1,
        Count = 2,
        Average = 3,
    }

    public enum SmoothedPropertyFunctionSubObject
    {
        /// <summary>
        /// Each value here is the value of the same-named member in
        /// SmoothedPropertyPrimitiveSubObject plus one. For example, DoubleScalar is 73728056 for
        /// the primitive and 73728057 for the function.
        /// </summary>
        DoubleScalarSmoothedProperty_SmoothPropertyFunction = 73728057,
        DoubleVector2SmoothedProperty_SmoothPropertyFunction = 73924665,
        DoubleVector3SmoothedProperty_SmoothPropertyFunction = 74121273,
        DoubleVector4SmoothedProperty_SmoothPropertyFunction = 74317881,
        FloatScalarSmoothedProperty_SmoothPropertyFunction = 73662521,
        FloatVector2SmoothedProperty_SmoothPropertyFunction = 73859129,
        FloatVector3SmoothedProperty_SmoothPropertyFunction = 74055737,
        FloatVector4SmoothedProperty_SmoothPropertyFunction = 74252345,
        IntScalarSmoothedProperty_SmoothPropertyFunction = 73596985,
        IntVector2SmoothedProperty_SmoothPropertyFunction = 73793593,
        IntVector3SmoothedProperty_SmoothPropertyFunction = 73990201,
        IntVector4SmoothedProperty_SmoothPropertyFunction = 74186809,
    }

    /// <summary>
    /// Value 1 is not assigned, so the members are 0, 2, 3, 4 and 5. Casting 1 to this type gives
    /// an unnamed value that Enum.IsDefined rejects.
    /// </summary>
    public enum SmoothedPropertyPrimitive
    {
        Vertex = 0,
        Line = 2,
        Polyline = 3,
        Triangle = 4,
        Polygon = 5,
    }

    /// <summary>
    /// There are twelve members, one for each combination of Int, Float or Double with Scalar,
    /// Vector2, Vector3 or Vector4. Within each dimension the Int, Float and Double values differ
    /// by 65536; for example, the Scalar values are 73596984, 73662520 and 73728056.
    /// </summary>
    public enum SmoothedPropertyPrimitiveSubObject
    {
        DoubleScalarSmoothedProperty_SmoothPropertyPrimitive = 73728056,
        DoubleVector2SmoothedProperty_SmoothPropertyPrimitive = 73924664,
        DoubleVector3SmoothedProperty_SmoothPropertyPrimitive = 74121272,
        DoubleVector4SmoothedProperty_SmoothPropertyPrimitive = 74317880,
        FloatScalarSmoothedProperty_SmoothPropertyPrimitive = 73662520,
        FloatVector2SmoothedProperty_SmoothPropertyPrimitive = 73859128,
        FloatVector3SmoothedProperty_SmoothPropertyPrimitive = 74055736,
        FloatVector4SmoothedProperty_SmoothPropertyPrimitive = 74252344,
        IntScalarSmoothedProperty_SmoothPropertyPrimitive = 73596984,
        IntVector2SmoothedProperty_SmoothPropertyPrimitive = 73793592,
        IntVector3SmoothedProperty_SmoothPropertyPrimitive = 73990200,
        IntVector4SmoothedProperty_SmoothPropertyPrimitive = 74186808,
    }
}
