using System;
using Privizo.Interop.ProxyLib;
using UId=System.Int32;

namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    /// Enum type SurfaceShadingMode.
    /// </summary>
    public enum SurfaceShadingMode
    {
        /// <summary>
        /// The values are fixed explicitly because the sub-object IDs below tie them to engine
        /// properties. Renumbering a member changes what the engine reads.
        /// </summary>
        None = 0,
        Flat = 1,
        Smooth = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for SurfaceShadingMode.
    /// </summary>
    public enum SurfaceShadingModeSubObject
    {
        /// <summary>
        /// Each ID binds this enum to one property of the named engine object. IDs must stay unique
        /// across types, except where two enums describe the same property.
        /// </summary>
        BranchInsideProbeNode_SurfaceShadingMode = 93650951,
        HorizonViewContext_SurfaceShadingMode = 97189907,
        SeismicLineViewContext_SurfaceShadingMode = 97255457,
        SetBackfaceStateNode_SurfaceShadingMode = 94044168,
        SetFrontfaceStateNode_SurfaceShadingMode = 93913096,
        SetVolumeStateNode_SurfaceShadingMode = 93782023,
        ShapeInstanceViewContext_SurfaceShadingMode = 96469175,
        ShapeViewContext_SurfaceShadingMode = 96731314,
        SurfaceProbeViewContextBase_SurfaceShadingMode = 98566267,
        VirtualTextureViewContext_SurfaceShadingMode = 98304020,
    }

    /// <summary>
    /// Enum type TestEnum.
    /// </summary>
    public enum TestEnum
    {
        Bri = 0,
        Bra = 1,
        Bru = 2,
    }

    /// <summary>
    /// Enum type TestFlags.
    /// </summary>
    [Flags]
    public enum TestFlags
    {
        /// <summary>
        /// Flag values are single bits so that they can be combined. All = X | Y | Z = 1 + 2 + 4 =
        /// 7. A new flag must take 8 and be added into All.
        /// </summary>
        NONE = 0,
        X = 1,
        Y = 2,
        Z = 4,
        /// <summary>
        /// If a bit is added, this must become the OR of every bit, or All will stop covering the
        /// full set.
        /// </summary>
        All = 7,
    }

    /// <summary>
    /// Enum type TestResult.
    /// </summary>
    public enum TestResult
    {
        /// <summary>
        /// No member has the value 1. A cast from 1 gives an unnamed TestResult, and
        /// default(TestResult) is NotRun.
        /// </summary>
        NotRun = 0,
        Failed = 2,
        Passed = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for TestResult.
    /// </summary>
    public enum TestResultSubObject
    {
        Test_LastRunResult = 20971524,
        TestRunner_LastRunAllResult = 21102598,
    }

    /// <summary>
    /// Enum type TextureColorBlendMode.
    /// </summary>
    public enum TextureColorBlendMode
    {
        Multiply = 0,
        Average = 1,
        Add = 2,
        Subtract = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for TextureColorBlendMode.
    /// </summary>
    public enum TextureColorBlendModeSubObject
    {
        ShapeInstanceViewContext_TextureColorBlendMode = 96469180,
        ShapeViewContext_TextureColorBlendMode = 96731319,
    }

    /// <summary>
    /// Enum type TextureWrapMode.
    /// </summary>
    public enum TextureWrapMode
    {
        Repeat = 0,
        MirroredRepeat = 1,
        ClampToEdge = 2,
        ClampToBorder = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for TextureWrapMode.
    /// </summary>
    public enum TextureWrapModeSubObject
    {
        ShapeInstanceViewContext_TextureWrapMode = 96469181,
        ShapeViewContext_TextureWrapMode = 96731320,
    }

    /// <summary>
    /// Enum type TimeDepthVelocity.
    /// </summary>
    public enum TimeDepthVelocity
    {
        RMS = 0,
        AVG = 1,
        INT = 2,
        TIME = 3,
        DEPTH = 4,
    }

    /// <summary>
    /// Enum SubObject IDs for TimeDepthVelocity.
    /// </summary>
    public enum TimeDepthVelocitySubObject
    {
        /// <summary>
        /// Source and target formats of one shape type use consecutive IDs.
        /// </summary>
        DisplacedPolylineShape_SourceVelocityFormat = 61866102,
        DisplacedPolylineShape_TargetVelocityFormat = 61866103,
        VelocityFormatShape_SourceVelocityFormat = 61800553,
        VelocityFormatShape_TargetVelocityFormat = 61800554,
    }

    /// <summary>
    /// Enum type ToolTipMode.
    /// </summary>
    public enum ToolTipMode
    {
        None = 0,
        Minimal = 1,
        Tracking = 2,
        Verbose = 3,
    }

    /// <summary>
    /// Enum type TraceType.
    /// </summary>
    public enum TraceType
    {
        /// <summary>
        /// Members are not declared in value order; FirstAlpha is 1 and LargestDeltaAlpha is 2. Any
        /// code that relies on order must sort by value.
        /// </summary>
        Auto = 0,
        LargestDeltaAlpha = 2,
        FirstAlpha = 1,
        MaxAlpha = 3,
        None = 4,
    }

    /// <summary>
    /// Enum type TransferFunctionLookupMode.
    /// </summary>
    public enum TransferFunctionLookupMode
    {
        LinearLookup = 0,
        LogarithmicLookup = 1,
    }

    /// <summary>
    /// Enum SubObject IDs for TransferFunctionLookupMode.
    /// </summary>
    public enum TransferFunctionLookupModeSubObject
    {
        TransferFunction_TransferFunctionLookupMode = 42401806,
    }

    /// <summary>
    /// Enum type TransferFunctionReadoutMode.
    /// </summary>
    public enum TransferFunctionReadoutMode
    {
        /// <summary>
        /// The numbers are fixed. Keep them unchanged when reordering or inserting members.
        /// </summary>
        SpecifiedRange = 0,
        FloatingRange = 1,
        Fixed0Range = 2,
        FloatingActualRange = 3,
        Fixed0ActualRange = 4,
    }

    /// <summary>
    /// Enum SubObject IDs for TransferFunctionReadoutMode.
    /// </summary>
    public enum TransferFunctionReadoutModeSubObject
    {
        TransferFunction_ReadoutMode = 42401827,
    }

    /// <summary>
    /// Enum type TransferFunctionResolution.
    /// </summary>
    public enum TransferFunctionResolution
    {
        /// <summary>
        /// Each bit-depth member equals its bit count minus 8, so Resolution12Bit = 12 - 8 = 4.
        /// ResolutionDefault follows at 5 and carries no bit count.
        /// </summary>
        Resolution8Bit = 0,
        Resolution9Bit = 1,
        Resolution10Bit = 2,
        Resolution11Bit = 3,
        Resolution12Bit = 4,
        ResolutionDefault = 5,
    }

    /// <summary>
    /// Enum type TransferFunctionResolutionInclDefault.
    /// </summary>
    public enum TransferFunctionResolutionInclDefault
    {
        /// <summary>
        /// The first five values match TransferFunctionResolution, but the fallback member is 6
        /// here and ResolutionDefault is 5 there. A direct cast from ResolutionDefault gives 5,
        /// which has no name in this enum. Map that member explicitly.
        /// </summary>
        Resolution8Bit = 0,
        Resolution9Bit = 1,
        Resolution10Bit = 2,
        Resolution11Bit = 3,
        Resolution12Bit = 4,
        ResolutionFromGlobal = 6,
    }

    /// <summary>
    /// Enum SubObject IDs for TransferFunctionResolutionInclDefault.
    /// </summary>
    public enum TransferFunctionResolutionInclDefaultSubObject
    {
        TransferFunction_TransferFunctionResolution = 42401801,
    }

    /// <summary>
    /// Enum SubObject IDs for TransferFunctionResolution.
    /// </summary>
    public enum TransferFunctionResolutionSubObject
    {
        ConfigRendering_TransferFunctionResolution = 28049420,
    }

    /// <summary>
    /// Enum type TransferFunctionValueRangeSource.
    /// </summary>
    public enum TransferFunctionValueRangeSource
    {
        /// <summary>
        /// Volume box slots are 0 to 7, giving eight slots, which matches the eight VMProgram
        /// source IDs.
        /// </summary>
        VolumeBox0 = 0,
        VolumeBox1 = 1,
        VolumeBox2 = 2,
        VolumeBox3 = 3,
        VolumeBox4 = 4,
        VolumeBox5 = 5,
        VolumeBox6 = 6,
        VolumeBox7 = 7,
        /// <summary>
        /// Property members start at 65536 = 1 &lt;&lt; 16, and volume boxes sit in the low values
        /// 0 to 7. For example, Property3 = 65536 + 3 = 65539. The index is value &amp; 0xFFFF, and
        /// bit 16 tells the two groups apart.
        /// </summary>
        Property0 = 65536,
        Property1 = 65537,
        Property2 = 65538,
        Property3 = 65539,
        Property4 = 65540,
        Property5 = 65541,
        Property6 = 65542,
        Property7 = 65543,
    }

    /// <summary>
    /// Enum SubObject IDs for TransferFunctionValueRangeSource.
    /// </summary>
    public enum TransferFunctionValueRangeSourceSubObject
    {
        /// <summary>
        /// The eight IDs run in steps of one from 29949958 to 29949965, one per source slot 0 to 7.
        /// Slot n is at 29949958 + n.
        /// </summary>
        VMProgram_TransferFunctionValueRangeSource0 = 29949958,
        VMProgram_TransferFunctionValueRangeSource1 = 29949959,
        VMProgram_TransferFunctionValueRangeSource2 = 29949960,
        VMProgram_TransferFunctionValueRangeSource3 = 29949961,
        VMProgram_TransferFunctionValueRangeSource4 = 29949962,
        VMProgram_TransferFunctionValueRangeSource5 = 29949963,
        VMProgram_TransferFunctionValueRangeSource6 = 29949964,
        VMProgram_TransferFunctionValueRangeSource7 = 29949965,
    }

    /// <summary>
    /// Enum type UVWGenerationMethod.
    /// </summary>
    public enum UVWGenerationMethod
    {
        None = 0,
        UVFromXY = 1,
        UVFromXZ = 2,
        UVFromYZ = 3,
        UVFromYX = 4,
        UVFromZX = 5,
        UVFromZY = 6,
        UVFromCylinderX = 7,
        UVFromCylinderY = 8,
        UVFromCylinderZ = 9,
        UVWFromXYZ = 10,
    }

    /// <summary>
    /// Enum SubObject IDs for UVWGenerationMethod.
    /// </summary>
    public enum UVWGenerationMethodSubObject
    {
        FileShape_UVWGenerationMethod = 58720366,
        RectangleShape_UVWGenerationMethod = 57671793,
        SphereShape_UVWGenerationMethod = 57606261,
    }

    /// <summary>
    /// Enum type UncertaintyShapeInputAxisSelection.
    /// </summary>
    public enum UncertaintyShapeInputAxisSelection
    {
        ThreeVector = 0,
        OneVector = 1,
        OneScalar = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for UncertaintyShapeInputAxisSelection.
    /// </summary>
    public enum UncertaintyShapeInputAxisSelectionSubObject
    {
        PathLogUncertaintyShape_InputAxisSelection = 61407345,
        UncertaintyShape_InputAxisSelection = 61341805,
    }

    /// <summary>
    /// Enum type VCSize.
    /// </summary>
    public enum VCSize
    {
        /// <summary>
        /// Each value is the base-2 exponent of the size in its name, so 2^5 = 32 and 2^15 = 32768.
        /// A size can be computed as 1 &lt;&lt; (int)value; keep that relation if members are
        /// added.
        /// </summary>
        HUEVCSIZE_32 = 5,
        HUEVCSIZE_64 = 6,
        HUEVCSIZE_128 = 7,
        HUEVCSIZE_256 = 8,
        HUEVCSIZE_512 = 9,
        HUEVCSIZE_1024 = 10,
        HUEVCSIZE_2048 = 11,
        HUEVCSIZE_4096 = 12,
        HUEVCSIZE_8192 = 13,
        HUEVCSIZE_16384 = 14,
        HUEVCSIZE_32768 = 15,
    }

    /// <summary>
    /// Enum SubObject IDs for VCSize.
    /// </summary>
    public enum VCSizeSubObject
    {
        VDS_FullVCSize = 48627784,
        VDSInfo_FullVCSize = 47513617,
    }

    /// <summary>
    /// Enum type VCVoxelComponents.
    /// </summary>
    public enum VCVoxelComponents
    {
        /// <summary>
        /// Each value is the base-2 exponent of the component count, so 1 &lt;&lt; 0 = 1, 1
        /// &lt;&lt; 1 = 2 and 1 &lt;&lt; 2 = 4. There is no three-component member.
        /// </summary>
        HUEVOXELCOMPONENTS_1 = 0,
        HUEVOXELCOMPONENTS_2 = 1,
        HUEVOXELCOMPONENTS_4 = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for VCVoxelComponents.
    /// </summary>
    public enum VCVoxelComponentsSubObject
    {
        VDS_VoxelComponents = 48627772,
        VDSInfo_VoxelComponents = 47513605,
    }

    /// <summary>
    /// Enum type VCVoxelFormat.
    /// </summary>
    public enum VCVoxelFormat
    {
        /// <summary>
        /// Members must not be renumbered, because the IDs below bind these values to engine
        /// properties.
        /// </summary>
        HUEVOXELFORMAT_1BIT = 0,
        HUEVOXELFORMAT_U8 = 1,
        HUEVOXELFORMAT_U16 = 2,
        HUEVOXELFORMAT_R32 = 3,
        HUEVOXELFORMAT_U32 = 4,
        HUEVOXELFORMAT_R64 = 5,
        HUEVOXELFORMAT_U64 = 6,
    }

    /// <summary>
    /// Enum SubObject IDs for VCVoxelFormat.
    /// </summary>
    public enum VCVoxelFormatSubObject
    {
        ECDeliverProjectedVolumeSubset_VoxelFormat = 46596109,
        ECDeliverVCExternal_VoxelFormat = 101318668,
        ECDeliverVolumeSubset_VoxelFormat = 46465037,
        ECRequestProjectedVolumeSubset_VoxelFormat = 46530573,
        ECRequestVolumeSubset_VoxelFormat = 46399501,
        VDS_VoxelFormat = 48627771,
        VDSInfo_VoxelFormat = 47513604,
    }

    /// <summary>
    /// Enum type VDSMetadataType.
    /// </summary>
    public enum VDSMetadataType
    {
        /// <summary>
        /// Every type occupies its own number from 0 to 13 with no gaps. New types must be added
        /// after BLOB.
        /// </summary>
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
        BLOB = 13,
    }

    /// <summary>
    /// Enum SubObject IDs for VDSMetadataType.
    /// </summary>
    public enum VDSMetadataTypeSubObject
    {
        ECMergeVDSMetadata_Type = 47251467,
        VDSMetadata_Type = 44957702,
    }

    /// <summary>
    /// Enum type VDSMultithreadingMode.
    /// </summary>
    public enum VDSMultithreadingMode
    {
        ThreadPerProcessor = 0,
        ForceMultithreadingWhenRemapping = 1,
        ForceMultithreadingAlways = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for VDSMultithreadingMode.
    /// </summary>
    public enum VDSMultithreadingModeSubObject
    {
        VDS_MultiThreadingMode = 48627762,
    }

    /// <summary>
    /// Enum type VDSPrefetchMode.
    /// </summary>
    public enum VDSPrefetchMode
    {
        Off = 0,
        Once = 1,
        Always = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for VDSPrefetchMode.
    /// </summary>
    public enum VDSPrefetchModeSubObject
    {
        VDS_PrefetchMode = 48627759,
    }

    /// <summary>
    /// Enum type VDSProduceStatus.
    /// </summary>
    public enum VDSProduceStatus
    {
        /// <summary>
        /// Values rise from Unavailable 0 to Normal 2 even though they are declared downward. A
        /// comparison such as status &gt;= Remapped includes both Remapped and Normal.
        /// </summary>
        Normal = 2,
        Remapped = 1,
        Unavailable = 0,
    }

    /// <summary>
    /// Enum SubObject IDs for VDSProduceStatus.
    /// </summary>
    public enum VDSProduceStatusSubObject
    {
        /// <summary>
        /// Two-dimension pairs take IDs 48627957 to 48627971, and three-dimension triples take
        /// 48627937 to 48627956. Sorting by name therefore does not sort by ID.
        /// </summary>
        VDS_ProduceStatusDimensions_01 = 48627957,
        VDS_ProduceStatusDimensions_012 = 48627937,
        VDS_ProduceStatusDimensions_013 = 48627938,
        VDS_ProduceStatusDimensions_014 = 48627939,
        VDS_ProduceStatusDimensions_015 = 48627940,
        VDS_ProduceStatusDimensions_02 = 48627958,
        VDS_ProduceStatusDimensions_023 = 48627941,
        VDS_ProduceStatusDimensions_024 = 48627942,
        VDS_ProduceStatusDimensions_025 = 48627943,
        VDS_ProduceStatusDimensions_03 = 48627959,
        VDS_ProduceStatusDimensions_034 = 48627944,
        VDS_ProduceStatusDimensions_035 = 48627945,
        VDS_ProduceStatusDimensions_04 = 48627960,
        VDS_ProduceStatusDimensions_045 = 48627946,
        VDS_ProduceStatusDimensions_05 = 48627961,
        VDS_ProduceStatusDimensions_12 = 48627962,
        VDS_ProduceStatusDimensions_123 = 48627947,
        VDS_ProduceStatusDimensions_124 = 48627948,
        VDS_ProduceStatusDimensions_125 = 48627949,
        VDS_ProduceStatusDimensions_13 = 48627963,
        VDS_ProduceStatusDimensions_134 = 48627950,
        VDS_ProduceStatusDimensions_135 = 48627951,
        VDS_ProduceStatusDimensions_14 = 48627964,
        VDS_ProduceStatusDimensions_145 = 48627952,
        VDS_ProduceStatusDimensions_15 = 48627965,
        VDS_ProduceStatusDimensions_23 = 48627966,
        VDS_ProduceStatusDimensions_234 = 48627953,
        VDS_ProduceStatusDimensions_235 = 48627954,
        VDS_ProduceStatusDimensions_24 = 48627967,
        VDS_ProduceStatusDimensions_245 = 48627955,
        VDS_ProduceStatusDimensions_25 = 48627968,
        VDS_ProduceStatusDimensions_34 = 48627969,
        VDS_ProduceStatusDimensions_345 = 48627956,
        VDS_ProduceStatusDimensions_35 = 48627970,
        VDS_ProduceStatusDimensions_45 = 48627971,
    }

    /// <summary>
    /// Enum type VDSResampleMode.
    /// </summary>
    public enum VDSResampleMode
    {
        /// <summary>
        /// This name is lowercase, unlike Off in VDSPrefetchMode. Case-sensitive Enum.Parse of
        /// "Off" fails for this type.
        /// </summary>
        off = 0,
        Once = 1,
        Always = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for VDSResampleMode.
    /// </summary>
    public enum VDSResampleModeSubObject
    {
        VDSReadback3D_ResampleMode = 100729096,
    }

    /// <summary>
    /// Enum type VDSSample3DChannel.
    /// </summary>
    public enum VDSSample3DChannel
    {
        Red = 0,
        Green = 1,
        Blue = 2,
        Alpha = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for VDSSample3DChannel.
    /// </summary>
    public enum VDSSample3DChannelSubObject
    {
        VDSReadback3D_VDSReadback3DChannel = 100729094,
    }

    /// <summary>
    /// Enum type VDSSample3DSample.
    /// </summary>
    public enum VDSSample3DSample
    {
        Sample1X1X1 = 0,
        Sample2X2X2 = 1,
        Sample4X4X4 = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for VDSSample3DSample.
    /// </summary>
    public enum VDSSample3DSampleSubObject
    {
        VDSReadback3D_VDSReadback3DSample = 100729095,
    }

    /// <summary>
    /// Enum type VDSStatisticsMode.
    /// </summary>
    public enum VDSStatisticsMode
    {
        None = 0,
        MinMaxValues = 1,
        MinMaxValuesExcludingValueRangeMinAndLess = 2,
        Histogram = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for VDSStatisticsMode.
    /// </summary>
    public enum VDSStatisticsModeSubObject
    {
        VDS_StatisticsMode = 48627761,
    }

    /// <summary>
    /// Enum type VMSupersamplingMethod.
    /// </summary>
    public enum VMSupersamplingMethod
    {
        /// <summary>
        /// Default is 2 here and 3 in VMSupersamplingMethodInclDefault. Only Off and On keep their
        /// meaning under a direct cast.
        /// </summary>
        Off = 0,
        On = 1,
        Default = 2,
    }

    /// <summary>
    /// Enum type VMSupersamplingMethodInclDefault.
    /// </summary>
    public enum VMSupersamplingMethodInclDefault
    {
        /// <summary>
        /// Off and On match VMSupersamplingMethod, but Default is 3 here and 2 there. A plain cast
        /// of Default between the two enums gives a value with no name, so convert that member by
        /// hand.
        /// </summary>
        Off = 0,
        On = 1,
        Default = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for VMSupersamplingMethodInclDefault.
    /// </summary>
    public enum VMSupersamplingMethodInclDefaultSubObject
    {
        RenderState_VMSupersamplingMethod = 93126663,
        SeismicLineViewContext_VMSupersamplingMethod = 97255458,
        SurfaceProbeViewContextBase_VMSupersamplingMethod = 98566269,
        VirtualTextureViewContext_VMSupersamplingMethod = 98304021,
    }

    /// <summary>
    /// Enum SubObject IDs for VMSupersamplingMethod.
    /// </summary>
    public enum VMSupersamplingMethodSubObject
    {
        ConfigRendering_VMSupersamplingMethod = 28049418,
    }

    /// <summary>
    /// Enum type VMTypeEnum.
    /// </summary>
    public enum VMTypeEnum
    {
        /// <summary>
        /// Declaration order does not follow the values. PropertyReference is 11 while
        /// TransferFunctionReference is 5. Code must use the numbers and never the member position.
        /// The numbers must also stay in step with VMTypeInVMVariable.
        /// </summary>
        VMTypeFloat = 1,
        VMTypeInt = 2,
        VMTypeBool = 3,
        VMTypeVolumeBoxReference = 4,
        VMTypePropertyReference = 11,
        VMTypeTransferFunctionReference = 5,
        VMTypeHorizonReference = 10,
        VMTypeMaterialReference = 6,
        VMType2DContext = 7,
        VMType3DContext = 8,
        VMTypeUVWIterator = 9,
        VMTypePropertyIterator = 12,
    }

    /// <summary>
    /// Enum SubObject IDs for VMTypeEnum.
    /// </summary>
    public enum VMTypeEnumSubObject
    {
        /// <summary>
        /// This ID is also used by VMTypeInVMVariableSubObject.VMVariable_VMType. Both enums
        /// describe the same VMVariable property and must keep identical numbering.
        /// </summary>
        VMVariable_VMType = 30343173,
    }

    /// <summary>
    /// Enum type VMTypeInVMVariable.
    /// </summary>
    public enum VMTypeInVMVariable
    {
        /// <summary>
        /// Mirrors VMTypeEnum member for member and value for value. Both are bound to the
        /// sub-object ID 30343173.
        /// </summary>
        VMTypeFloat = 1,
        VMTypeInt = 2,
        VMTypeBool = 3,
        VMTypeVolumeBoxReference = 4,
        VMTypePropertyReference = 11,
        VMTypeTransferFunctionReference = 5,
        VMTypeHorizonReference = 10,
        VMTypeMaterialReference = 6,
        VMType2DContext = 7,
        VMType3DContext = 8,
        VMTypeUVWIterator = 9,
        VMTypePropertyIterator = 12,
    }

    /// <summary>
    /// Enum SubObject IDs for VMTypeInVMVariable.
    /// </summary>
    public enum VMTypeInVMVariableSubObject
    {
        /// <summary>
        /// Same ID as VMTypeEnumSubObject.VMVariable_VMType, so both enums refer to one property.
        /// </summary>
        VMVariable_VMType = 30343173,
    }

    /// <summary>
    /// Enum type ValueClippingMode.
    /// </summary>
    public enum ValueClippingMode
    {
        ClipValueToRange = 0,
        KeepOriginalValue = 1,
        UseNoValue = 2,
    }

    /// <summary>
    /// Enum type ValueSpaceShapeOrientation.
    /// </summary>
    public enum ValueSpaceShapeOrientation
    {
        XYZ = 0,
        Polar180 = 1,
        Polar360 = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for ValueSpaceShapeOrientation.
    /// </summary>
    public enum ValueSpaceShapeOrientationSubObject
    {
        ValueSpaceShape_ValueSpaceShapeOrientation = 59637868,
    }

    /// <summary>
    /// Enum type ValueSpaceShapeType.
    /// </summary>
    public enum ValueSpaceShapeType
    {
        FilledChart1D = 0,
        LineChart1D = 1,
        BarChart1D = 2,
        BarChart2D = 3,
        BarChart3D = 4,
        Crossplot1D = 5,
        Crossplot2D = 6,
        Crossplot3D = 7,
        LineCrossplot1D = 8,
        LineCrossplot2D = 9,
        LineCrossplot3D = 10,
    }

    /// <summary>
    /// Enum SubObject IDs for ValueSpaceShapeType.
    /// </summary>
    public enum ValueSpaceShapeTypeSubObject
    {
        ValueSpaceShape_ValueSpaceShapeType = 59637867,
    }

    /// <summary>
    /// Enum type Vector2ShufflePropertyChannelSource.
    /// </summary>
    public enum Vector2ShufflePropertyChannelSource
    {
        /// <summary>
        /// Constant is 0. Input i, channel c is at 1 + 4i + c, so Input1Channel2 = 1 + 4 + 2 = 7.
        /// This enum only covers inputs 0 and 1.
        /// </summary>
        Constant = 0,
        Input0Channel0 = 1,
        Input0Channel1 = 2,
        Input0Channel2 = 3,
        Input0Channel3 = 4,
        Input1Channel0 = 5,
        Input1Channel1 = 6,
        Input1Channel2 = 7,
        Input1Channel3 = 8,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector2ShufflePropertyChannelSource.
    /// </summary>
    public enum Vector2ShufflePropertyChannelSourceSubObject
    {
        /// <summary>
        /// Within each shuffle type, the output channel IDs step by 2. For example, channel 1 is
        /// 68747312 + 2 = 68747314.
        /// </summary>
        DoubleVector2ShuffleProperty_OutputChannel0Source = 68747312,
        DoubleVector2ShuffleProperty_OutputChannel1Source = 68747314,
        FloatVector2ShuffleProperty_OutputChannel0Source = 68681776,
        FloatVector2ShuffleProperty_OutputChannel1Source = 68681778,
        IntVector2ShuffleProperty_OutputChannel0Source = 68616240,
        IntVector2ShuffleProperty_OutputChannel1Source = 68616242,
    }

    /// <summary>
    /// Enum type Vector3GisPolygonInfoType.
    /// </summary>
    public enum Vector3GisPolygonInfoType
    {
        CenterOfMass = 0,
        Average = 1,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3GisPolygonInfoType.
    /// </summary>
    public enum Vector3GisPolygonInfoTypeSubObject
    {
        Vector3GisPolygonInfoProperty_PolygonInfo = 72548401,
    }

    /// <summary>
    /// Enum type Vector3LineInfoType.
    /// </summary>
    public enum Vector3LineInfoType
    {
        Midpoint = 0,
        Tangent = 1,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3LineInfoType.
    /// </summary>
    public enum Vector3LineInfoTypeSubObject
    {
        Vector3LineInfoProperty_LineInfo = 71499825,
    }

    /// <summary>
    /// Enum type Vector3PathLogInfoType.
    /// </summary>
    public enum Vector3PathLogInfoType
    {
        Position = 0,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3PathLogInfoType.
    /// </summary>
    public enum Vector3PathLogInfoTypeSubObject
    {
        Vector3PathLogInfoProperty_PathLogInfo = 82968625,
    }

    /// <summary>
    /// Enum type Vector3PointInfoType.
    /// </summary>
    public enum Vector3PointInfoType
    {
        Position = 0,
        NormalizedPosition = 1,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3PointInfoType.
    /// </summary>
    public enum Vector3PointInfoTypeSubObject
    {
        Vector3PointInfoProperty_PointInfo = 71237681,
    }

    /// <summary>
    /// Enum type Vector3PolygonInfoType.
    /// </summary>
    public enum Vector3PolygonInfoType
    {
        CenterOfMass = 0,
        Average = 1,
        Normal = 2,
        Occlusion = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3PolygonInfoType.
    /// </summary>
    public enum Vector3PolygonInfoTypeSubObject
    {
        Vector3PolygonInfoProperty_PolygonInfo = 72286257,
    }

    /// <summary>
    /// Enum type Vector3PolyhedronInfoType.
    /// </summary>
    public enum Vector3PolyhedronInfoType
    {
        Centroid = 0,
        Average = 1,
        PivotVertex = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3PolyhedronInfoType.
    /// </summary>
    public enum Vector3PolyhedronInfoTypeSubObject
    {
        Vector3PolyhedronInfoProperty_CellInfo = 72810545,
    }

    /// <summary>
    /// Enum type Vector3PolylineInfoType.
    /// </summary>
    public enum Vector3PolylineInfoType
    {
        Average = 0,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3PolylineInfoType.
    /// </summary>
    public enum Vector3PolylineInfoTypeSubObject
    {
        Vector3PolylineInfoProperty_PolylineInfo = 71761969,
    }

    /// <summary>
    /// Enum type Vector3ShufflePropertyChannelSource.
    /// </summary>
    public enum Vector3ShufflePropertyChannelSource
    {
        /// <summary>
        /// Same layout of 1 + 4i + c, extended to input 2. Input2Channel3 = 1 + 8 + 3 = 12.
        /// </summary>
        Constant = 0,
        Input0Channel0 = 1,
        Input0Channel1 = 2,
        Input0Channel2 = 3,
        Input0Channel3 = 4,
        Input1Channel0 = 5,
        Input1Channel1 = 6,
        Input1Channel2 = 7,
        Input1Channel3 = 8,
        Input2Channel0 = 9,
        Input2Channel1 = 10,
        Input2Channel2 = 11,
        Input2Channel3 = 12,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3ShufflePropertyChannelSource.
    /// </summary>
    public enum Vector3ShufflePropertyChannelSourceSubObject
    {
        /// <summary>
        /// Within each type, channel n is at the channel 0 ID + 2n. For example, Byte channel 2 is
        /// 68812848 + 4 = 68812852.
        /// </summary>
        ByteVector3ShuffleProperty_OutputChannel0Source = 68812848,
        ByteVector3ShuffleProperty_OutputChannel1Source = 68812850,
        ByteVector3ShuffleProperty_OutputChannel2Source = 68812852,
        DoubleVector3ShuffleProperty_OutputChannel0Source = 69009456,
        DoubleVector3ShuffleProperty_OutputChannel1Source = 69009458,
        DoubleVector3ShuffleProperty_OutputChannel2Source = 69009460,
        FloatVector3ShuffleProperty_OutputChannel0Source = 68943920,
        FloatVector3ShuffleProperty_OutputChannel1Source = 68943922,
        FloatVector3ShuffleProperty_OutputChannel2Source = 68943924,
        IntVector3ShuffleProperty_OutputChannel0Source = 68878384,
        IntVector3ShuffleProperty_OutputChannel1Source = 68878386,
        IntVector3ShuffleProperty_OutputChannel2Source = 68878388,
    }

    /// <summary>
    /// Enum type Vector3TriangleInfoType.
    /// </summary>
    public enum Vector3TriangleInfoType
    {
        Centroid = 0,
        Average = 1,
        Normal = 2,
        Occlusion = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3TriangleInfoType.
    /// </summary>
    public enum Vector3TriangleInfoTypeSubObject
    {
        Vector3TriangleInfoProperty_TriangleInfo = 72024113,
    }

    /// <summary>
    /// Enum type Vector3VertexInfoType.
    /// </summary>
    public enum Vector3VertexInfoType
    {
        Position = 0,
        NormalizedPosition = 1,
        UVW = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector3VertexInfoType.
    /// </summary>
    public enum Vector3VertexInfoTypeSubObject
    {
        Vector3VertexInfoProperty_VertexInfo = 70975537,
    }

    /// <summary>
    /// Enum type Vector4ShufflePropertyChannelSource.
    /// </summary>
    public enum Vector4ShufflePropertyChannelSource
    {
        /// <summary>
        /// Same layout, extended to input 3. Input3Channel3 = 1 + 12 + 3 = 16.
        /// </summary>
        Constant = 0,
        Input0Channel0 = 1,
        Input0Channel1 = 2,
        Input0Channel2 = 3,
        Input0Channel3 = 4,
        Input1Channel0 = 5,
        Input1Channel1 = 6,
        Input1Channel2 = 7,
        Input1Channel3 = 8,
        Input2Channel0 = 9,
        Input2Channel1 = 10,
        Input2Channel2 = 11,
        Input2Channel3 = 12,
        Input3Channel0 = 13,
        Input3Channel1 = 14,
        Input3Channel2 = 15,
        Input3Channel3 = 16,
    }

    /// <summary>
    /// Enum SubObject IDs for Vector4ShufflePropertyChannelSource.
    /// </summary>
    public enum Vector4ShufflePropertyChannelSourceSubObject
    {
        /// <summary>
        /// Channel n is at the channel 0 ID + 2n, so Byte channel 3 is 69074992 + 6 = 69074998.
        /// </summary>
        ByteVector4ShuffleProperty_OutputChannel0Source = 69074992,
        ByteVector4ShuffleProperty_OutputChannel1Source = 69074994,
        ByteVector4ShuffleProperty_OutputChannel2Source = 69074996,
        ByteVector4ShuffleProperty_OutputChannel3Source = 69074998,
        DoubleVector4ShuffleProperty_OutputChannel0Source = 69271600,
        DoubleVector4ShuffleProperty_OutputChannel1Source = 69271602,
        DoubleVector4ShuffleProperty_OutputChannel2Source = 69271604,
        DoubleVector4ShuffleProperty_OutputChannel3Source = 69271606,
        FloatVector4ShuffleProperty_OutputChannel0Source = 69206064,
        FloatVector4ShuffleProperty_OutputChannel1Source = 69206066,
        FloatVector4ShuffleProperty_OutputChannel2Source = 69206068,
        FloatVector4ShuffleProperty_OutputChannel3Source = 69206070,
        IntVector4ShuffleProperty_OutputChannel0Source = 69140528,
        IntVector4ShuffleProperty_OutputChannel1Source = 69140530,
        IntVector4ShuffleProperty_OutputChannel2Source = 69140532,
        IntVector4ShuffleProperty_OutputChannel3Source = 69140534,
    }

    /// <summary>
    /// Enum type VectorElement.
    /// </summary>
    public enum VectorElement
    {
        /// <summary>
        /// The value is the zero-based index of the element, so VMVectorElement1 is 0.
        /// </summary>
        VMVectorElement1 = 0,
        VMVectorElement2 = 1,
        VMVectorElement3 = 2,
        VMVectorElement4 = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for VectorElement.
    /// </summary>
    public enum VectorElementSubObject
    {
        VMVariable_VectorElement = 30343174,
    }

    /// <summary>
    /// Enum type VertexPropertyExtractionMode.
    /// </summary>
    public enum VertexPropertyExtractionMode
    {
        Interpolated = 0,
        NearestNeighbor = 1,
    }

    /// <summary>
    /// Enum SubObject IDs for VertexPropertyExtractionMode.
    /// </summary>
    public enum VertexPropertyExtractionModeSubObject
    {
        BoolScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83099694,
        ByteScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83230771,
        DoubleScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83755059,
        FloatScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83689523,
        IntScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83623987,
        LongScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83492915,
        SByteScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83165235,
        ShortScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83296307,
        UIntScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83427379,
        ULongScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83558451,
        UShortScalarPathLogExtractionProperty_VertexPropertyExtractionMode = 83361843,
    }

    /// <summary>
    /// Enum type VerticalTextAlignment.
    /// </summary>
    public enum VerticalTextAlignment
    {
        /// <summary>
        /// The values rise from Bottom 0 to Top 3, the opposite of the declaration order.
        /// </summary>
        Top = 3,
        Centered = 2,
        Baseline = 1,
        Bottom = 0,
    }

    /// <summary>
    /// Enum SubObject IDs for VerticalTextAlignment.
    /// </summary>
    public enum VerticalTextAlignmentSubObject
    {
        TextShape_VerticalAlignment = 57409643,
    }

    /// <summary>
    /// Enum type ViewContextBloomCategory.
    /// </summary>
    public enum ViewContextBloomCategory
    {
        /// <summary>
        /// Four bloom categories are available, 0 to 3.
        /// </summary>
        Category0 = 0,
        Category1 = 1,
        Category2 = 2,
        Category3 = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for ViewContextBloomCategory.
    /// </summary>
    public enum ViewContextBloomCategorySubObject
    {
        PrimaryViewContext_BloomCategory = 25034767,
    }

    /// <summary>
    /// Enum type ViewContextRenderingMode.
    /// </summary>
    public enum ViewContextRenderingMode
    {
        Object = 0,
        ObjectAndBoundingBox = 1,
        ObjectOrBoundingBox = 2,
        BoundingBox = 3,
    }

    /// <summary>
    /// Enum SubObject IDs for ViewContextRenderingMode.
    /// </summary>
    public enum ViewContextRenderingModeSubObject
    {
        ExternalViewContext_ViewContextRenderingMode = 97779730,
        HorizonViewContext_ViewContextRenderingMode = 97189925,
        RSTViewContext_ViewContextRenderingMode = 97320982,
        SeismicLineViewContext_ViewContextRenderingMode = 97255490,
        ShapeInstanceViewContext_ViewContextRenderingMode = 96469013,
    }

    /// <summary>
    /// Enum type ViewSplitControllerMagnifierMode.
    /// </summary>
    public enum ViewSplitControllerMagnifierMode
    {
        None = 0,
        Circle = 1,
        Square = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for ViewSplitControllerMagnifierMode.
    /// </summary>
    public enum ViewSplitControllerMagnifierModeSubObject
    {
        ViewSplitController_MagnifierMode = 91095048,
    }

    /// <summary>
    /// Enum type ViewSplitControllerSplitLineMode.
    /// </summary>
    public enum ViewSplitControllerSplitLineMode
    {
        None = 0,
        Vertical = 1,
        Horizontal = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for ViewSplitControllerSplitLineMode.
    /// </summary>
    public enum ViewSplitControllerSplitLineModeSubObject
    {
        ViewSplitController_SplitLineMode = 91095049,
    }

    /// <summary>
    /// Enum type VolumeBlendMethod.
    /// </summary>
    public enum VolumeBlendMethod
    {
        Replace = 0,
        Keep = 1,
        Mix = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for VolumeBlendMethod.
    /// </summary>
    public enum VolumeBlendMethodSubObject
    {
        VolumeProbeViewContext_BlendMethod = 98762878,
    }

    /// <summary>
    /// Enum type ZDistanceMode.
    /// </summary>
    public enum ZDistanceMode
    {
        /// <summary>
        /// No member is 0, so default(ZDistanceMode) and an uninitialised field hold an unnamed
        /// value. Set it explicitly.
        /// </summary>
        Positive = 4,
        Zero = 3,
        Negative = 2,
    }

    /// <summary>
    /// Enum SubObject IDs for ZDistanceMode.
    /// </summary>
    public enum ZDistanceModeSubObject
    {
        ZDistanceProperty_ZDistanceMode = 73334836,
    }
}
