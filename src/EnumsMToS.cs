/*
 * Defines integer-backed enumerations. Each member has an explicit number, so its meaning is tied
 * to that integer and not to where it is declared. Many value enums are followed by a companion
 * enum with the SubObject suffix, whose members carry large fixed hexadecimal values. Nothing here
 * holds state or has behaviour, so there is no call order to keep. The care needed is numeric:
 * several enums have no zero member, have gaps, or list members out of value order. Some pairs of
 * enums share numbers for the same names, and others do not.
 */
namespace Privizo.Interop.ProxyLib
{
    using System;

    /// <summary>
    /// Numbering starts at 1, so default(MinimalDistanceShapePrimitive), an unset field, or a cast
    /// of 0 gives an unnamed value. Enum.IsDefined returns false for it and ToString returns "0",
    /// so a switch over this type needs a default branch.
    /// </summary>
    public enum MinimalDistanceShapePrimitive
    {
        Point = 1,
        Line = 2,
        Polyline = 3,
        Triangle = 4,
        Polygon = 5,
        GisPolygon = 6,
        Tetrahedron = 7,
        Polyhedron = 8
    }

    /// <summary>
    /// These values are fixed hexadecimal constants, not a running index. Renaming or reordering
    /// members keeps the integers, but editing a number changes which name an already stored or
    /// passed integer maps back to. Casting an unlisted integer still succeeds and yields an
    /// unnamed value.
    /// </summary>
    public enum MinimalDistanceShapePrimitiveSubObject
    {
        DistancePathLogProperty_MinimalDistancePrimitive1 = 0x5160034,
        MinimalDistanceShape_MinimalDistancePrimitive0 = 0x3a10070,
        MinimalDistanceShape_MinimalDistancePrimitive1 = 0x3a10071
    }

    /// <summary>
    /// AlwaysFalse is 0, so a new or zeroed field of this type holds AlwaysFalse until something
    /// assigns another policy.
    /// </summary>
    public enum NoValueFilterPolicy
    {
        AlwaysFalse = 0,
        AlwaysTrue = 1,
        TreatAsOrdinaryValue = 2
    }

    public enum NoValueFilterPolicySubObject
    {
        ScalarThresholdPathLogProperty_NoValueFilterPolicy = 0x515002e,
        ScalarThresholdProperty_NoValueFilterPolicy = 0x425002d,
        VDSThreshold_NoValueFilterPolicy = 0x4310105
    }

    /// <summary>
    /// Values rise from Fastest (0) through Mixed (1) to BestQuality (2), so numeric comparisons
    /// such as value &gt;= Mixed follow the declared order.
    /// </summary>
    public enum OverallPerformanceVsQuality
    {
        Fastest = 0,
        Mixed = 1,
        BestQuality = 2
    }

    public enum PaintPolylineAction
    {
        Select = 0,
        Zoom = 1
    }

    public enum PaintPolylineActionSubObject
    {
        PaintPolylineController_PaintPolylineAction = 0x5730012
    }

    public enum PaintPolylineMethod
    {
        Freehand = 0,
        Polyline = 1,
        Rectangle = 2
    }

    public enum PaintPolylineMethodSubObject
    {
        PaintPolylineController_PaintPolylineMethod = 0x5730011
    }

    /// <summary>
    /// Values 0 to 10 are contiguous and None sits right after them at 11, so None is the highest
    /// value.
    /// </summary>
    public enum PathLogRenderMode
    {
        Line = 0,
        Tube = 1,
        BackfaceTube = 2,
        StripSingleSided = 3,
        StripDoubleSided = 4,
        DisplacedLinesSingleSided = 5,
        DisplacedLinesDoubleSided = 6,
        DisplacedPointsSingleSided = 7,
        DisplacedPointsDoubleSided = 8,
        Ellipsoid = 9,
        DiscreteEllipsoid = 10,
        None = 11
    }

    public enum PathRenderMode
    {
        Line = 0,
        Tube = 1,
        BackfaceTube = 2,
        None = 11
    }

    public enum PivotPointMode
    {
        Attached = 0,
        Centered = 1,
        Floating = 2
    }

    public enum PivotPointModeSubObject
    {
        OrbitCameraController_PivotPointMode = 0x547002d
    }

    /// <summary>
    /// Bool is declared first but has the highest value, 14. Each numeric family puts its scalar at
    /// a base (Int 0, Float 4, Double 8) and its Vector2 to Vector4 at base plus 1 to 3. For
    /// example, DoubleVector3 is 8 + 2 = 10. String is 12 and BLOB is 13. Int, being 0, is the
    /// default.
    /// </summary>
    public enum PluginParameterType
    {
        Bool = 14,
        Int = 0,
        IntVector2 = 1,
        IntVector3 = 2,
        IntVector4 = 3,
        Float = 4,
        FloatVector2 = 5,
        FloatVector3 = 6,
        FloatVector4 = 7,
        Double = 8,
        DoubleVector2 = 9,
        DoubleVector3 = 10,
        DoubleVector4 = 11,
        String = 12,
        BLOB = 13
    }

    public enum PluginParameterTypeSubObject
    {
        PluginParameter_Type = 0x29c000a
    }

    /// <summary>
    /// Both equals Begin | End (1 | 2 = 3) even though the type has no Flags attribute, so OR-ing
    /// the two members yields Both. No member is 0, so the default value is unnamed.
    /// </summary>
    public enum PolylineExtrapolationMode
    {
        Begin = 1,
        End = 2,
        Both = 3
    }

    public enum PreIntegrationMethod
    {
        Off = 0,
        On = 1,
        Default = 2
    }

    /// <summary>
    /// Off and On match PreIntegrationMethod numerically, but Default is 3 here and 2 there. A
    /// plain cast between the two types turns Default into an unnamed value, so Default has to be
    /// converted by name or per member.
    /// </summary>
    public enum PreIntegrationMethodInclDefault
    {
        Off = 0,
        On = 1,
        Default = 3
    }

    public enum PreIntegrationMethodInclDefaultSubObject
    {
        RenderState_PreIntegrationMethod = 0x58d0006,
        VolumeProbeViewContext_PreIntegrationMethod = 0x5e3007c
    }

    public enum PreIntegrationMethodSubObject
    {
        ConfigRendering_PreIntegrationMethod = 0x1ac0009
    }

    /// <summary>
    /// hhmmssmm is 0, so it is the default even though it is declared second.
    /// </summary>
    public enum PrefetchStatusTimeFormat
    {
        DDHHMMSS = 1,
        hhmmssmm = 0
    }

    public enum PrefetchStatusTimeFormatSubObject
    {
        ConfigMemoryManagement_PrefetchStatusTimeFormat = 0x1b10069
    }

    /// <summary>
    /// CPU is 0 in a Flags enum, so it means no bits are set. CPU | CUDA equals CUDA, and
    /// HasFlag(CPU) is true for every value. Testing for CPU alone therefore needs an equality
    /// check against CPU.
    /// </summary>
    [Flags]
    public enum ProcessorPreference
    {
        CPU = 0,
        CUDA = 1
    }

    /// <summary>
    /// The unsigned integer types take 0 to 3 in width order and the signed types take 4 to 7 in
    /// the same order. Each signed value is its unsigned counterpart plus 4, for example UInt32 2
    /// and Int32 6. Float, Double and Bool follow at 8, 9 and 10.
    /// </summary>
    public enum PropertyType
    {
        UInt8 = 0,
        UInt16 = 1,
        UInt32 = 2,
        UInt64 = 3,
        Int8 = 4,
        Int16 = 5,
        Int32 = 6,
        Int64 = 7,
        Float = 8,
        Double = 9,
        Bool = 10
    }

    public enum PropertyTypeSubObject
    {
        Property_PropertyType = 0x22b001c
    }

    public enum RayCastMethod
    {
        Normal = 0,
        SugarCubes = 1
    }

    public enum RayCastMethodSubObject
    {
        VolumeProbeViewContext_RayCastMethod = 0x5e3007d
    }

    /// <summary>
    /// Cubic is 0 although listed third, so a default or unset value is Cubic, not Linear. The four
    /// values cover 0 to 3 with no gap.
    /// </summary>
    public enum ReadoutMethod
    {
        Linear = 1,
        Discrete = 2,
        Cubic = 0,
        Angular = 3
    }

    public enum ReadoutMethodSubObject
    {
        ECRequestProjectedVolumeSubset_ReadoutMethod = 0x2c60016,
        ECRequestVolumeSamples_ReadoutMethod = 0x2ca000c,
        Horizon_HeightReadoutMethod = 0x5640015,
        Horizon_ValueReadoutMethod = 0x5640020,
        HorizonViewContext_VirtualTextureVDSConnectionReadoutMethod = 0x5cb001c,
        PolylineVDSExtractionProperty_ReadoutMethod = 0x51a0033,
        SeismicLine_Attribute0ReadoutMethod = 0x566001e,
        SeismicLine_Attribute1ReadoutMethod = 0x5660029,
        SeismicLine_Attribute2ReadoutMethod = 0x5660034,
        SeismicLine_ValueReadoutMethod = 0x5660013,
        VDSResampleBase_ReadoutMethod = 0x4340104,
        VirtualTextureViewContext2D_ValueReadoutMethod = 0x5dd001a,
        VirtualTextureViewContext3D_ValueReadoutMethod = 0x5de001a,
        VolumeBox_ValueReadoutMethod = 0x5570015
    }

    /// <summary>
    /// The Delta members (1 to 3) and the single-axis Difference members (4 to 6) both run X, Y, Z.
    /// Each Difference is its Delta plus 3, for example DifferenceY 5 = DeltaY 2 + 3. The axis
    /// pairs take 7 to 9, and all three axes take 10.
    /// </summary>
    public enum ReadoutType
    {
        DirectValue = 0,
        DeltaX = 1,
        DeltaY = 2,
        DeltaZ = 3,
        DifferenceX = 4,
        DifferenceY = 5,
        DifferenceZ = 6,
        DifferenceXY = 7,
        DifferenceXZ = 8,
        DifferenceYZ = 9,
        DifferenceXYZ = 10
    }

    public enum ReconstructedSurfaceMethod
    {
        Default = 0,
        Surface = 1,
        ClosedSurface = 2,
        ExtrudedSurface = 3,
        PolylineSet = 4,
        ClosedPolylineSet = 5,
        TriangleSet = 6
    }

    public enum ReconstructedSurfaceMethodSubObject
    {
        ReconstructedSurfaceShape_ReconstructedSurfaceMethod = 0x3b5006b
    }

    public enum RenderCoordinateSystem
    {
        Scene = 0,
        Screen = 1
    }

    public enum RenderCoordinateSystemSubObject
    {
        ImageViewContext_PositionCoordinateSystem = 0x5c50014,
        ImageViewContext_ScaleCoordinateSystem = 0x5c50016,
        ShapeInstance_PositionCoordinateSystem = 0x5590012,
        ShapeInstance_ScaleCoordinateSystem = 0x5590014,
        ShapeInstanceViewContext_LinePointShapeSizeCoordinateSystem = 0x5c00031,
        ShapeInstanceViewContext_PointShapeSizeCoordinateSystem = 0x5c00023,
        ShapeInstanceViewContext_PolylinePointShapeSizeCoordinateSystem = 0x5c0003e,
        ShapeInstanceViewContext_SplineCurvePointShapeSizeCoordinateSystem = 0x5c00065,
        ShapeViewContext_LinePointShapeSizeCoordinateSystem = 0x5c4002c,
        ShapeViewContext_PointShapeSizeCoordinateSystem = 0x5c4001e,
        ShapeViewContext_PolylinePointShapeSizeCoordinateSystem = 0x5c40039,
        ShapeViewContext_SplineCurvePointShapeSizeCoordinateSystem = 0x5c40060,
        TextShape_SizeCoordinateSystem = 0x36c006c
    }

    public enum RenderLayer3DMatrixOperation
    {
        None = 0,
        OrthogonalXY = 1,
        LookAtOrigo = 2
    }

    public enum RenderLayer3DMatrixOperationSubObject
    {
        RenderLayer3D_MatrixOperation = 0x5e80016
    }

    /// <summary>
    /// The Minus members take 0 to 2 in I, J, K order, and each Plus member is its Minus plus 3.
    /// For example, JPlus 4 = JMinus 1 + 3. The declaration alternates Minus and Plus, so listing
    /// order differs from value order. Subvolume follows at 6.
    /// </summary>
    public enum RenderedIJKRangeMode
    {
        IMinus = 0,
        IPlus = 3,
        JMinus = 1,
        JPlus = 4,
        KMinus = 2,
        KPlus = 5,
        Subvolume = 6
    }

    /// <summary>
    /// Min is 0, so an unset field of this type holds Min.
    /// </summary>
    public enum ResampledPropertyFunction
    {
        Min = 0,
        Max = 1,
        Count = 2,
        Average = 3
    }

    public enum ResampledPropertyFunctionSubObject
    {
        BoolScalarResampledProperty_ResampledPropertyFunction = 0x48a002d,
        DoubleScalarResampledProperty_ResampledPropertyFunction = 0x48d0032,
        DoubleVector2ResampledProperty_ResampledPropertyFunction = 0x4900032,
        DoubleVector3ResampledProperty_ResampledPropertyFunction = 0x4930032,
        DoubleVector4ResampledProperty_ResampledPropertyFunction = 0x4960032,
        FloatScalarResampledProperty_ResampledPropertyFunction = 0x48c0032,
        FloatVector2ResampledProperty_ResampledPropertyFunction = 0x48f0032,
        FloatVector3ResampledProperty_ResampledPropertyFunction = 0x4920032,
        FloatVector4ResampledProperty_ResampledPropertyFunction = 0x4950032,
        IntScalarResampledProperty_ResampledPropertyFunction = 0x48b0032,
        IntVector2ResampledProperty_ResampledPropertyFunction = 0x48e0032,
        IntVector3ResampledProperty_ResampledPropertyFunction = 0x4910032,
        IntVector4ResampledProperty_ResampledPropertyFunction = 0x4940032
    }

    /// <summary>
    /// UseNewID is 0, so it is the value of an unset field.
    /// </summary>
    public enum ResolveIDConflictMethod
    {
        UseNewID = 0,
        DiscardExistingObject = 1,
        DiscardNewObject = 2
    }

    public enum ResolveIDConflictMethodSubObject
    {
        ECResolveIDConflict_ResolveMethod = 0x840001
    }

    /// <summary>
    /// The values are sparse: 0, 1, 2, 3, 5, 8, then 0x7b to 0x7d. Casting any other integer, such
    /// as 4, succeeds but gives an unnamed value. Int8 is declared before Int32 and Int16 although
    /// its number is larger. Unknown is 0 and is the default.
    /// </summary>
    public enum SEGYDataSampleFormatCode
    {
        Unknown = 0,
        IBMFloat = 1,
        Int8 = 8,
        Int32 = 2,
        Int16 = 3,
        IEEEFloat = 5,
        UInt8 = 0x7b,
        UInt16 = 0x7c,
        UInt32 = 0x7d
    }

    public enum SEGYDataSampleFormatCodeSubObject
    {
        SEGYWriter_DataSampleFormatCode = 0x307000d
    }

    /// <summary>
    /// BigEndian is 0, so a zeroed field means big-endian.
    /// </summary>
    public enum SEGYHeaderFormatEndianness
    {
        BigEndian = 0,
        LittleEndian = 1
    }

    public enum SEGYHeaderFormatEndiannessSubObject
    {
        SEGYHeaderFormat_Endianness = 0x3060015
    }

    /// <summary>
    /// TwoBytes is 0, so an unset width field holds TwoBytes.
    /// </summary>
    public enum SEGYHeaderFormatFieldWidth
    {
        TwoBytes = 0,
        FourBytes = 1
    }

    public enum SEGYHeaderFormatFieldWidthSubObject
    {
        SEGYHeaderFormat_CoordinateScaleFieldWidth = 0x306000e,
        SEGYHeaderFormat_CrosslineFieldWidth = 0x3060008,
        SEGYHeaderFormat_EnergySourcePointNumberFieldWidth = 0x306000a,
        SEGYHeaderFormat_EnsembleNumberFieldWidth = 0x306000c,
        SEGYHeaderFormat_InlineFieldWidth = 0x3060006,
        SEGYHeaderFormat_StartTimeFieldWidth = 0x3060014,
        SEGYHeaderFormat_XCoordinateFieldWidth = 0x3060010,
        SEGYHeaderFormat_YCoordinateFieldWidth = 0x3060012
    }

    public enum SEGYMeasurementSystem
    {
        Unknown = 0,
        Meters = 1,
        Feet = 2
    }

    public enum SEGYMeasurementSystemSubObject
    {
        SEGYWriter_MeasurementSystem = 0x307000b
    }

    /// <summary>
    /// Other is -1, the only negative member, so code that treats these values as unsigned or as
    /// array indices must handle it separately. No member is 6, so Enum.IsDefined returns false for
    /// 6. Unknown is 0 and is the default.
    /// </summary>
    public enum SEGYTraceSortingCode
    {
        Unknown = 0,
        AsRecorded = 1,
        CDPEnsemble = 2,
        SingleFoldContinousProfile = 3,
        HorizontallyStacked = 4,
        CommonSourcePoint = 5,
        CommonOffsetPoint = 7,
        CommonMidpoint = 8,
        CommonConversionPoint = 9,
        Other = -1
    }

    public enum SEGYTraceSortingCodeSubObject
    {
        SEGYWriter_TraceSortingCode = 0x307000a
    }

    /// <summary>
    /// Channel0 to Channel2 equal their channel index and None is 3, one past the last channel, so
    /// a loop over 0 to 2 covers exactly the channels.
    /// </summary>
    public enum Sample3DTargetChannel
    {
        Channel0 = 0,
        Channel1 = 1,
        Channel2 = 2,
        None = 3
    }

    /// <summary>
    /// Area to AreaYZ (0 to 3) match ScalarPolygonInfoType by name and number, but from 4 on the
    /// meanings diverge: CenterOfMassX here, NormalX there. A cast between the two keeps its
    /// meaning only for 0 to 3.
    /// </summary>
    public enum ScalarGisPolygonInfoType
    {
        Area = 0,
        AreaXY = 1,
        AreaXZ = 2,
        AreaYZ = 3,
        CenterOfMassX = 4,
        CenterOfMassY = 5,
        CenterOfMassZ = 6,
        AverageX = 7,
        AverageY = 8,
        AverageZ = 9,
        Proportions = 10,
        EdgeCount = 11,
        TriangleCount = 12
    }

    public enum ScalarGisPolygonInfoTypeSubObject
    {
        ScalarGisPolygonInfoProperty_PolygonInfo = 0x4510031
    }

    /// <summary>
    /// The Tangent members (5 to 7) are declared after the Center members (8 to 10). The values
    /// still fill 0 to 13 with no gap.
    /// </summary>
    public enum ScalarLineInfoType
    {
        ID = 0,
        Length = 1,
        LengthXY = 2,
        LengthXZ = 3,
        LengthYZ = 4,
        CenterX = 8,
        CenterY = 9,
        CenterZ = 10,
        TangentX = 5,
        TangentY = 6,
        TangentZ = 7,
        TangentAngleXY = 11,
        TangentAngleXZ = 12,
        TangentAngleYZ = 13
    }

    public enum ScalarLineInfoTypeSubObject
    {
        ScalarLineInfoProperty_LineInfo = 0x4410031
    }

    public enum ScalarPathLogInfoType
    {
        MeasuredDepth = 0,
        X = 1,
        Y = 2,
        Z = 3,
        Inclination = 4,
        Azimuth = 5
    }

    public enum ScalarPathLogInfoTypeSubObject
    {
        ScalarPathLogInfoProperty_PathLogInfo = 0x4f00031
    }

    public enum ScalarPointInfoType
    {
        X = 0,
        Y = 1,
        Z = 2
    }

    public enum ScalarPointInfoTypeSubObject
    {
        ScalarPointInfoProperty_PointInfo = 0x43d0031
    }

    /// <summary>
    /// Values fill 0 to 33 with no gap. Proportions 28, EdgeCount 29 and TriangleCount 30 sit
    /// numerically between AverageZ 27 and SignedCurvature 31 although they are declared after the
    /// curvature members. Occlusion 33 is the highest. Values 0 to 21 match ScalarTriangleInfoType
    /// by name.
    /// </summary>
    public enum ScalarPolygonInfoType
    {
        Area = 0,
        AreaXY = 1,
        AreaXZ = 2,
        AreaYZ = 3,
        NormalX = 4,
        NormalY = 5,
        NormalZ = 6,
        AngleX = 7,
        AngleY = 8,
        AngleZ = 9,
        DipX = 10,
        DipY = 11,
        DipZ = 12,
        NormalAngleXY = 13,
        NormalAngleXZ = 14,
        NormalAngleYZ = 15,
        AzimuthXY = 16,
        AzimuthXZ = 17,
        AzimuthYZ = 18,
        AzimuthXYAbsoluteZ = 19,
        AzimuthXZAbsoluteY = 20,
        AzimuthYZAbsoluteX = 21,
        CenterOfMassX = 22,
        CenterOfMassY = 23,
        CenterOfMassZ = 24,
        AverageX = 25,
        AverageY = 26,
        AverageZ = 27,
        SignedCurvature = 0x1f,
        UnsignedCurvature = 0x20,
        Proportions = 28,
        EdgeCount = 0x1d,
        TriangleCount = 30,
        Occlusion = 0x21
    }

    public enum ScalarPolygonInfoTypeSubObject
    {
        ScalarPolygonInfoProperty_PolygonInfo = 0x44d0031
    }

    /// <summary>
    /// 23 and 25 have no member. Each axis keeps its Min and Max adjacent: MinX 26, MaxX 27, MinY
    /// 28, MaxY 29, MinZ 30, MaxZ 31. So Max is Min + 1 even though all Mins are declared first.
    /// The face areas 5 to 10 run I, J, K with Minus before Plus, an order unlike
    /// RenderedIJKRangeMode. No single offset converts between them: SurfaceAreaJMinus is 7 while
    /// JMinus is 1, and SurfaceAreaIPlus is 6 while IPlus is 3.
    /// </summary>
    public enum ScalarPolyhedronInfoType
    {
        Volume = 0,
        SurfaceArea = 1,
        SurfaceAreaXY = 2,
        SurfaceAreaXZ = 3,
        SurfaceAreaYZ = 4,
        SurfaceAreaIMinus = 5,
        SurfaceAreaIPlus = 6,
        SurfaceAreaJMinus = 7,
        SurfaceAreaJPlus = 8,
        SurfaceAreaKMinus = 9,
        SurfaceAreaKPlus = 10,
        CenterOfMassX = 11,
        CenterOfMassY = 12,
        CenterOfMassZ = 13,
        AverageX = 14,
        AverageY = 15,
        AverageZ = 0x10,
        MinX = 0x1a,
        MinY = 0x1c,
        MinZ = 30,
        MaxX = 0x1b,
        MaxY = 0x1d,
        MaxZ = 0x1f,
        I = 0x11,
        J = 0x12,
        K = 0x13,
        FakeI = 0x14,
        FakeJ = 0x15,
        FakeK = 0x16,
        PolygonCount = 0x18
    }

    public enum ScalarPolyhedronInfoTypeSubObject
    {
        ScalarPolyhedronInfoProperty_CellInfo = 0x4550031
    }

    /// <summary>
    /// The five values run 0 to 4 with no gap, and Length is the default.
    /// </summary>
    public enum ScalarPolylineInfoType
    {
        Length = 0,
        LengthXY = 1,
        LengthXZ = 2,
        LengthYZ = 3,
        SegmentCount = 4
    }

    public enum ScalarPolylineInfoTypeSubObject
    {
        ScalarPolylineInfoProperty_PolylineInfo = 0x4450031
    }

    /// <summary>
    /// Each Input0ChannelK value is K + 1, so subtracting 1 from any non-Constant value gives the
    /// channel index. For example, Input0Channel2 is 3, giving index 2. Constant is 0 and is the
    /// default.
    /// </summary>
    public enum ScalarShufflePropertyChannelSource
    {
        Constant = 0,
        Input0Channel0 = 1,
        Input0Channel1 = 2,
        Input0Channel2 = 3,
        Input0Channel3 = 4
    }

    public enum ScalarShufflePropertyChannelSourceSubObject
    {
        ByteScalarShuffleProperty_OutputChannel0Source = 0x4130030,
        DoubleScalarShuffleProperty_OutputChannel0Source = 0x4160030,
        FloatScalarShuffleProperty_OutputChannel0Source = 0x4150030,
        IntScalarShuffleProperty_OutputChannel0Source = 0x4140030
    }

    /// <summary>
    /// Values fill 0 to 29 with no gap. Up to 21 they match ScalarPolygonInfoType name for name.
    /// From 22 on they differ: 22 to 24 are AverageX to AverageZ here but CenterOfMassX to
    /// CenterOfMassZ there, so a cast between the two types changes meaning above 21.
    /// </summary>
    public enum ScalarTriangleInfoType
    {
        Area = 0,
        AreaXY = 1,
        AreaXZ = 2,
        AreaYZ = 3,
        NormalX = 4,
        NormalY = 5,
        NormalZ = 6,
        AngleX = 7,
        AngleY = 8,
        AngleZ = 9,
        DipX = 10,
        DipY = 11,
        DipZ = 12,
        NormalAngleXY = 13,
        NormalAngleXZ = 14,
        NormalAngleYZ = 15,
        AzimuthXY = 0x10,
        AzimuthXZ = 0x11,
        AzimuthYZ = 0x12,
        AzimuthXYAbsoluteZ = 0x13,
        AzimuthXZAbsoluteY = 20,
        AzimuthYZAbsoluteX = 0x15,
        AverageX = 0x16,
        AverageY = 0x17,
        AverageZ = 0x18,
        SignedCurvature = 0x1b,
        UnsignedCurvature = 0x1c,
        Propertions = 0x19,
        NeighborCount = 0x1a,
        Occlusion = 0x1d
    }

    public enum ScalarTriangleInfoTypeSubObject
    {
        ScalarTriangleInfoProperty_TriangleInfo = 0x4490031
    }

    /// <summary>
    /// Values fill 0 to 14 with no gap. X, Y, Z are 0 to 2 and U, V, W are 12 to 14, so each of U,
    /// V, W is its X, Y, Z counterpart plus 12.
    /// </summary>
    public enum ScalarVertexInfoType
    {
        X = 0,
        Y = 1,
        Z = 2,
        Length = 3,
        PointReferences = 4,
        LineReferences = 5,
        PolylineReferences = 6,
        TriangleReferences = 7,
        PolygonReferences = 8,
        CellReferences = 9,
        AccumulatedPolylineLength = 10,
        ScalarVertexData = 11,
        U = 12,
        V = 13,
        W = 14
    }

    public enum ScalarVertexInfoTypeSubObject
    {
        ScalarVertexInfoProperty_VertexInfo = 0x4390031
    }

    /// <summary>
    /// Off is 0, so an unset field of this type holds Off.
    /// </summary>
    public enum ScaleToCubicVoxelsMode
    {
        Off = 0,
        Once = 1,
        Always = 2
    }

    public enum ScaleToCubicVoxelsModeSubObject
    {
        VolumeBox_ScaleToCubicVoxelsMode = 0x5570011
    }

    /// <summary>
    /// ViewportAspectRatioDependent is 0 and is therefore the default.
    /// </summary>
    public enum ScreenUnits
    {
        ViewportAspectRatioDependent = 0,
        ViewportAspectRatioIndependent = 1,
        Point = 2,
        Pixel = 3,
        Millimeters = 4
    }

    /// <summary>
    /// The values are all distinct, so Enum.GetName on any listed integer returns exactly one name.
    /// </summary>
    public enum ScreenUnitsSubObject
    {
        Edit3DController_SnapThresholdScreenUnits = 0x5750038,
        ImageViewContext_ScreenPositionUnits = 0x5c50015,
        ImageViewContext_ScreenScaleUnits = 0x5c50017,
        ShapeInstance_ScreenPositionUnits = 0x5590013,
        ShapeInstance_ScreenScaleUnits = 0x5590015,
        ShapeInstanceViewContext_LinePointShapeScreenSizeMode = 0x5c00032,
        ShapeInstanceViewContext_PointShapeScreenSizeMode = 0x5c00024,
        ShapeInstanceViewContext_PolylinePointShapeScreenSizeMode = 0x5c0003f,
        ShapeInstanceViewContext_SplineCurvePointShapeScreenSizeMode = 0x5c00066,
        ShapeViewContext_LinePointShapeScreenSizeMode = 0x5c4002d,
        ShapeViewContext_PointShapeScreenSizeMode = 0x5c4001f,
        ShapeViewContext_PolylinePointShapeScreenSizeMode = 0x5c4003a,
        ShapeViewContext_SplineCurvePointShapeScreenSizeMode = 0x5c40061,
        TextShape_ScreenSizeUnits = 0x36c006d
    }

    /// <summary>
    /// Mix is 0 and is the default.
    /// </summary>
    public enum SeismicLineCoRenderingMode
    {
        Mix = 0,
        Overlay = 1,
        Multiply = 2,
        Component = 3,
        Select = 4
    }

    public enum SeismicLineCoRenderingModeSubObject
    {
        SeismicLineViewContext_CoRenderingMode = 0x5cc0023
    }

    /// <summary>
    /// Always is 0, so an unset field of this type holds Always rather than Never.
    /// </summary>
    public enum SetPivotPointOnPickMode
    {
        Always = 0,
        IntersectionOnly = 1,
        Never = 2
    }

    public enum SetPivotPointOnPickModeSubObject
    {
        OrbitCameraController_SetPivotPointOnPickMode = 0x547002e
    }

    /// <summary>
    /// None is 2 and Lines is 0, so a default or zeroed field holds Lines, not None.
    /// </summary>
    public enum ShapeLineRepresentation
    {
        None = 2,
        Lines = 0,
        Polylines = 1
    }

    /// <summary>
    /// Every member has a different value, so mapping one of these integers back by cast or
    /// Enum.GetName yields a single name.
    /// </summary>
    public enum ShapeLineRepresentationSubObject
    {
        AnnotatedIsoValueLineShape_LineRepresentation = 0x39c0077,
        BorderShape_LineRepresentation = 0x399006c,
        BoundingBoxShape_LineRepresentation = 0x374008f,
        BoxShape_LineRepresentation = 0x36a006f,
        CircleShape_LineRepresentation = 0x371006b,
        CylinderShape_LineRepresentation = 0x36d006d,
        DirectShape_LineRepresentation = 0x3680060,
        ExtrudedShape_LineRepresentation = 0x3980078,
        FileShape_LineRepresentation = 0x380006c,
        IntersectionShape_LineRepresentation = 0x3c5007a,
        IsoValueShape_LineRepresentation = 0x39a0072,
        LinePathShape_LineRepresentation = 0x3820072,
        RectangleShape_LineRepresentation = 0x370006e,
        SphereShape_LineRepresentation = 0x36f0071,
        StripPathShape_LineRepresentation = 0x3840072,
        SubdividedShape_LineRepresentation = 0x37d0070,
        TorusShape_LineRepresentation = 0x36e006d,
        TubePathShape_LineRepresentation = 0x3850074
    }
}
