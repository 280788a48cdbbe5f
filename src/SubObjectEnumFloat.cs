/*
 * Gives fixed integer identifiers to named entries whose names take the form Owner_Member. The
 * owning type's name comes first, for example ChartShape or VDS. Every member has an explicit
 * value, so declaration order has no effect on any number. Reordering, sorting or inserting
 * members is harmless, but editing a value changes what an int cast produces and which name an
 * integer maps back to. Several owners have indexed runs such as Factor0 to Factor5 whose values
 * are consecutive integers.
 */
namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    /// The underlying type is int by default, and the largest value here, 100335634 on
    /// VolumeSlice_CacheBias, fits well inside it. No member has the value 0, so
    /// default(SubObjectEnumFloat) and an uninitialised field hold an unnamed value. For that
    /// value, Enum.IsDefined returns false and ToString returns "0". Enum.GetValues returns members
    /// sorted by value rather than in this alphabetical declaration order.
    /// </summary>
    public enum SubObjectEnumFloat
    {
        /// <summary>
        /// Values inside an owner's group need not follow the names' alphabetical order. Here
        /// LODFactor is 58392681, EdgeWeight is 58392682 and CurvatureWeight is 58392683, so by
        /// value the order is LOD, Edge, Curvature.
        /// </summary>
        AdaptiveSimplifiedShape_AdaptiveLODFactor = 58392681,
        AdaptiveSimplifiedShape_CurvatureWeight = 58392683,
        AdaptiveSimplifiedShape_EdgeWeight = 58392682,
        /// <summary>
        /// DelayTime, at 96403484, sits one above SlideTime at 96403483, even though it is declared
        /// first.
        /// </summary>
        AnimatedClipPlaneViewContextContainer_DelayTime = 96403484,
        AnimatedClipPlaneViewContextContainer_SlideTime = 96403483,
        AnnotatedIsoValueLineShape_TextDensity = 60555370,
        AnnotatedIsoValueLineShape_TextScale = 60555369,
        ArrowShape_TipScale = 58130538,
        BlendConstantNode_ConstantBlendFactor = 94306309,
        /// <summary>
        /// The three bounding-box owners each have their own LabelScale and NumberScale with
        /// distinct numbers. In each pair NumberScale is one below LabelScale: 57868313/57868314,
        /// 57933947/57933948 and 97452068/97452069.
        /// </summary>
        BoundingBox3DRenderParameters_BoundingBoxLabelScale = 57868314,
        BoundingBox3DRenderParameters_BoundingBoxNumberScale = 57868313,
        BoundingBoxShape_BoundingBoxLabelScale = 57933948,
        BoundingBoxShape_BoundingBoxNumberScale = 57933947,
        BoundingBoxViewContext_BoundingBoxLabelScale = 97452069,
        BoundingBoxViewContext_BoundingBoxNumberScale = 97452068,
        BoxShape_Subdivision = 57278573,
        ChartShape_CaptionTextSize = 59441275,
        ChartShape_ColorInterpolatePow = 59441293,
        ChartShape_CrossplotShadowRadius = 59441265,
        ChartShape_ExtrudeDistance = 59441264,
        ChartShape_LabelTextSize = 59441277,
        ChartShape_Legend1DThickness = 59441266,
        /// <summary>
        /// The ruler rotations occupy 59441318 to 59441321 and the legend label rotations 59441324
        /// to 59441325. No member of this enum uses 59441322 or 59441323, so casting either integer
        /// gives a value that ToString prints as a bare number.
        /// </summary>
        ChartShape_LegendLabelRotationXAxisMinus = 59441324,
        ChartShape_LegendLabelRotationXAxisPlus = 59441325,
        ChartShape_RulerRotationXAxisMinus = 59441318,
        ChartShape_RulerRotationXAxisPlus = 59441319,
        ChartShape_RulerRotationYAxisMinus = 59441320,
        ChartShape_RulerRotationYAxisPlus = 59441321,
        ChartShape_RulerTextSize = 59441276,
        /// <summary>
        /// The axis interpolation powers step by four: X is 59441281, Y is 59441285 and Z is
        /// 59441289. ColorInterpolatePow continues the pattern at 59441293.
        /// </summary>
        ChartShape_XAxisInterpolatePow = 59441281,
        ChartShape_YAxisInterpolatePow = 59441285,
        ChartShape_ZAxisInterpolatePow = 59441289,
        CircleShape_Segment = 57737320,
        CleanedShape_MaxAngleDelta = 60948587,
        ConfigGUI_AnimSpeed = 28639253,
        ConfigGUI_Edit3DHandleSize = 28639259,
        ConfigGUI_GlassAlpha = 28639258,
        ConfigGUI_Pick2DTolerance = 28639252,
        /// <summary>
        /// The InnerRadius run, 28639271 to 28639274, comes numerically after the plain Radius run,
        /// 28639267 to 28639270, although it is declared first. For any index i in 0 to 3,
        /// InnerRadius(i) equals Radius(i) plus 4, so InnerRadius2 is 28639269 + 4 = 28639273.
        /// </summary>
        ConfigGUI_VDSPaintInnerRadius0 = 28639271,
        ConfigGUI_VDSPaintInnerRadius1 = 28639272,
        ConfigGUI_VDSPaintInnerRadius2 = 28639273,
        ConfigGUI_VDSPaintInnerRadius3 = 28639274,
        ConfigGUI_VDSPaintRadius0 = 28639267,
        ConfigGUI_VDSPaintRadius1 = 28639268,
        ConfigGUI_VDSPaintRadius2 = 28639269,
        ConfigGUI_VDSPaintRadius3 = 28639270,
        ConfigMemoryManagement_CacheLoadCutoff = 28377107,
        /// <summary>
        /// The ConfigRendering entries are not contiguous. The values used are 28049413, 28049422,
        /// 28049423, 28049429 and 28049436, with gaps that no member here fills.
        /// </summary>
        ConfigRendering_AverageTrianglesPerSecond = 28049429,
        ConfigRendering_OverallLine2DScale = 28049423,
        ConfigRendering_OverallPoint2DScale = 28049422,
        ConfigRendering_PixelsPerMillimeter = 28049436,
        ConfigRendering_VoxelStep = 28049413,
        CylinderShape_Aspect = 57475177,
        CylinderShape_Segment = 57475176,
        /// <summary>
        /// Each of these Progress, NoValue and LastAlphaHitChange entries belongs to a different
        /// owner and has its own number. An entry therefore cannot stand in for a same-suffixed
        /// entry of another owner.
        /// </summary>
        ECCopyCacheFileProgress_Progress = 47054858,
        ECDeSerializationProgress_Progress = 20054018,
        ECDeliverProjectedVolumeSubset_EffectiveNoValue = 46596113,
        ECDeliverVolumeSamples_EffectiveNoValue = 46858252,
        ECDeliverVolumeSubset_EffectiveNoValue = 46465041,
        ECGUI_LastAlphaHitChange = 26214420,
        ECMouseOut_LastAlphaHitChange = 27328531,
        ECMouseOver_LastAlphaHitChange = 27262995,
        ECRequestProjectedVolumeSubset_ReplaceNoValue = 46530580,
        ECRequestVolumeSamples_NoValue = 46792717,
        ECRequestVolumeSamples_ReplaceNoValue = 46792724,
        ECRequestVolumeSubset_ReplaceNoValue = 46399506,
        ECSerializationProgress_Progress = 19988482,
        ECTrace_AlphaThreshold = 95879180,
        ECTrace_LastAlphaHitChange = 95879193,
        ECUpdatePropertyBasePercentageComplete_CompleteFactor = 36175883,
        EditTransferFunctionController_MarkerPixelSize = 92733466,
        /// <summary>
        /// The two range bounds are adjacent: MinimumValue is 51970054 and MaximumValue is
        /// 51970055.
        /// </summary>
        FloatObjectMask_Value = 51838982,
        FloatRangeObjectMask_MaximumValue = 51970055,
        FloatRangeObjectMask_MinimumValue = 51970054,
        FloatScalarProperty_ActualMaxValue = 37486623,
        FloatScalarProperty_ActualMinValue = 37486622,
        FloatScalarProperty_NoValue = 37486621,
        FloatVector2Property_NoValue = 37748765,
        FloatVector3Property_NoValue = 38010909,
        FloatVector4Property_NoValue = 38273053,
        GUIIntersection_LastAlphaHitChange = 27459597,
        GUIIntersectionProperty_DefaultValue = 95420466,
        GUIIntersectionProperty_SelectedValue = 95420467,
        GridBackgroundViewContext_FontHeight = 97124373,
        HeightmapFromPrimitiveShape_RelativeMinWeight = 62062698,
        Horizon_DiscontinuityTreshold = 90439698,
        /// <summary>
        /// HeightDimensionFactor0 to 5 are consecutive, 90439704 to 90439709. As a result, Factor0
        /// plus an index i in 0 to 5 equals the member named with that index, for example 90439704
        /// + 3 = 90439707 for Factor3. Adding a value inside the run would break this arithmetic
        /// for any caller that relies on it.
        /// </summary>
        Horizon_HeightDimensionFactor0 = 90439704,
        Horizon_HeightDimensionFactor1 = 90439705,
        Horizon_HeightDimensionFactor2 = 90439706,
        Horizon_HeightDimensionFactor3 = 90439707,
        Horizon_HeightDimensionFactor4 = 90439708,
        Horizon_HeightDimensionFactor5 = 90439709,
        /// <summary>
        /// ValueDimensionFactor0 to 5 form their own consecutive run, 90439715 to 90439720. It
        /// starts 11 above HeightDimensionFactor0.
        /// </summary>
        Horizon_ValueDimensionFactor0 = 90439715,
        Horizon_ValueDimensionFactor1 = 90439716,
        Horizon_ValueDimensionFactor2 = 90439717,
        Horizon_ValueDimensionFactor3 = 90439718,
        Horizon_ValueDimensionFactor4 = 90439719,
        Horizon_ValueDimensionFactor5 = 90439720,
        HorizonViewContext_MinTriangleSize = 97189909,
        HorizonViewContext_PolygonLineWeight = 97189913,
        /// <summary>
        /// The six connection factors are consecutive, 97189919 to 97189924, so the same
        /// base-plus-index arithmetic holds here.
        /// </summary>
        HorizonViewContext_VirtualTextureVDSConnectionDimensionFactor0 = 97189919,
        HorizonViewContext_VirtualTextureVDSConnectionDimensionFactor1 = 97189920,
        HorizonViewContext_VirtualTextureVDSConnectionDimensionFactor2 = 97189921,
        HorizonViewContext_VirtualTextureVDSConnectionDimensionFactor3 = 97189922,
        HorizonViewContext_VirtualTextureVDSConnectionDimensionFactor4 = 97189923,
        HorizonViewContext_VirtualTextureVDSConnectionDimensionFactor5 = 97189924,
        IntersectionExternal_LastAlphaHitChange = 98172942,
        Light_Intensity = 90112018,
        LinePathShape_DashFillFactor = 58851439,
        LinePathShape_DashLength = 58851438,
        OrbitCameraController_AutoZoomFactor = 88539186,
        PaintPolylineController_ZoomToSinglePointFactor = 91422734,
        PathShapeBase_Radius = 58785897,
        PathShapeBase_SimplificationTolerance = 58785896,
        PrimaryViewContext_MaterialAmbientReflectivity = 25034763,
        PrimaryViewContext_MaterialDiffuseReflectivity = 25034764,
        PrimaryViewContext_MaterialShininess = 25034766,
        PrimaryViewContext_MaterialSpecularity = 25034765,
        /// <summary>
        /// The eight numbered probe entries are consecutive, 98500675 to 98500682, so Float0 plus 7
        /// lands exactly on Float7.
        /// </summary>
        ProbeViewContextBase_Float0 = 98500675,
        ProbeViewContextBase_Float1 = 98500676,
        ProbeViewContextBase_Float2 = 98500677,
        ProbeViewContextBase_Float3 = 98500678,
        ProbeViewContextBase_Float4 = 98500679,
        ProbeViewContextBase_Float5 = 98500680,
        ProbeViewContextBase_Float6 = 98500681,
        ProbeViewContextBase_Float7 = 98500682,
        /// <summary>
        /// At 2031618, ProfileItemObj_RelativePercentage is the smallest value in the enum. Even
        /// the lowest member is therefore far from zero.
        /// </summary>
        ProfileItemObj_AbsolutePercentageGlobal = 2031620,
        ProfileItemObj_AbsolutePercentageLocal = 2031619,
        ProfileItemObj_MillisecondsPerCall = 2031625,
        ProfileItemObj_RelativePercentage = 2031618,
        /// <summary>
        /// PropertyBase_CompleteFactor (36306964) and
        /// ECUpdatePropertyBasePercentageComplete_CompleteFactor (36175883) share a suffix but are
        /// separate members with different numbers.
        /// </summary>
        PropertyBase_CompleteFactor = 36306964,
        ReconstructedSurfaceShape_SmoothingFactor = 62193772,
        RectangleShape_SegmentX = 57671785,
        RectangleShape_SegmentY = 57671786,
        RenderLayer3D_AmbientIntensity = 99090447,
        RenderLayer3D_HeadlightIntensity = 99090450,
        RenderLayerBloom_BlurAnimationStrength = 98959377,
        RenderLayerBloom_BlurFalloff = 98959372,
        RenderLayerBloom_BlurPow = 98959373,
        RenderLayerBloom_BlurScale = 98959374,
        RenderLayerBloom_BlurSeeThrough = 98959375,
        RenderLayerBloom_BlurSeeThroughDistance = 98959376,
        RenderLayerEdgeShading_EdgeScale = 99352590,
        RenderLayerEdgeShading_EdgeStrength = 99352591,
        RenderLayerEdgeShading_SSAOBlurSharpness = 99352589,
        RenderLayerEdgeShading_SSAOMaxPixelRelaiveSize = 99352588,
        RenderLayerEdgeShading_SSAORadius = 99352586,
        RenderLayerEdgeShading_SSAOStrength = 99352587,
        RenderLayerMagnifier_Magnification = 99614734,
        RenderLayerMagnifier_MagnifierEdgeSize = 99614735,
        RenderLayerMagnifier_Radius = 99614733,
        RenderLayerMagnifier_SplitFactor = 99614732,
        RenderLayerSupersample_SupersampleDiameter = 99549196,
        /// <summary>
        /// RenderState Float0 to 7 run consecutively from 93126706 to 93126713, matching the
        /// eight-entry shape of the probe run above but with an unrelated base.
        /// </summary>
        RenderState_Float0 = 93126706,
        RenderState_Float1 = 93126707,
        RenderState_Float2 = 93126708,
        RenderState_Float3 = 93126709,
        RenderState_Float4 = 93126710,
        RenderState_Float5 = 93126711,
        RenderState_Float6 = 93126712,
        RenderState_Float7 = 93126713,
        /// <summary>
        /// AlphaFadeDistMin, at 93388806, sits one below AlphaFadeDistMax at 93388807, and
        /// FadeAlphaXYScale follows at 93388808.
        /// </summary>
        RenderStateTree_AlphaFadeDistMax = 93388807,
        RenderStateTree_AlphaFadeDistMin = 93388806,
        RenderStateTree_FadeAlphaXYScale = 93388808,
        RenderView_FPS = 100007944,
        SEGYWriter_IntegerOffset = 50790415,
        SEGYWriter_IntegerScale = 50790414,
        SceneBoundingBoxViewContext_Margin = 97714231,
        /// <summary>
        /// The SeismicLine factor groups are spaced 11 apart: ValueDimensionFactor0 is 90570774,
        /// Attribute0 starts at 90570785, Attribute1 at 90570796 and Attribute2 at 90570807. Within
        /// a group the six values are consecutive. For example, Attribute2DimensionFactor4 is
        /// 90570807 + 4 = 90570811.
        /// </summary>
        SeismicLine_Attribute0DimensionFactor0 = 90570785,
        SeismicLine_Attribute0DimensionFactor1 = 90570786,
        SeismicLine_Attribute0DimensionFactor2 = 90570787,
        SeismicLine_Attribute0DimensionFactor3 = 90570788,
        SeismicLine_Attribute0DimensionFactor4 = 90570789,
        SeismicLine_Attribute0DimensionFactor5 = 90570790,
        SeismicLine_Attribute1DimensionFactor0 = 90570796,
        SeismicLine_Attribute1DimensionFactor1 = 90570797,
        SeismicLine_Attribute1DimensionFactor2 = 90570798,
        SeismicLine_Attribute1DimensionFactor3 = 90570799,
        SeismicLine_Attribute1DimensionFactor4 = 90570800,
        SeismicLine_Attribute1DimensionFactor5 = 90570801,
        SeismicLine_Attribute2DimensionFactor0 = 90570807,
        SeismicLine_Attribute2DimensionFactor1 = 90570808,
        SeismicLine_Attribute2DimensionFactor2 = 90570809,
        SeismicLine_Attribute2DimensionFactor3 = 90570810,
        SeismicLine_Attribute2DimensionFactor4 = 90570811,
        SeismicLine_Attribute2DimensionFactor5 = 90570812,
        /// <summary>
        /// SimplificationThreshold (90570819) lies just past the end of the Attribute2 run, which
        /// closes at 90570812.
        /// </summary>
        SeismicLine_SimplificationThreshold = 90570819,
        SeismicLine_ValueDimensionFactor0 = 90570774,
        SeismicLine_ValueDimensionFactor1 = 90570775,
        SeismicLine_ValueDimensionFactor2 = 90570776,
        SeismicLine_ValueDimensionFactor3 = 90570777,
        SeismicLine_ValueDimensionFactor4 = 90570778,
        SeismicLine_ValueDimensionFactor5 = 90570779,
        SeismicLineViewContext_LabelScale = 97255480,
        SeismicLineViewContext_NumberScale = 97255479,
        SeismicLineViewContext_TopLineWidth = 97255466,
        SeismicLineViewContext_WiggleAmount = 97255465,
        /// <summary>
        /// These entries mirror the ProfileItemObj percentages but with separate values. They also
        /// carry MicrosecondsPerCall where ProfileItemObj has MillisecondsPerCall, so the two sets
        /// do not line up member for member.
        /// </summary>
        SerializableProfileItem_AbsolutePercentageGlobal = 23134215,
        SerializableProfileItem_AbsolutePercentageLocal = 23134214,
        SerializableProfileItem_MicrosecondsPerCall = 23134220,
        SerializableProfileItem_RelativePercentage = 23134213,
        ShapeInstance_VBCacheBias = 89718863,
        /// <summary>
        /// ShapeInstanceViewContext and ShapeViewContext declare entries with the same suffixes but
        /// different numbers. In the pairs checked, the ShapeViewContext value is 262139 higher:
        /// LineWeight is 96469033 versus 96731172, and VertexLabelSize is 96469100 versus 96731239.
        /// </summary>
        ShapeInstanceViewContext_CellLineWeight = 96469083,
        ShapeInstanceViewContext_GisPolygonLabelDensity = 96469147,
        ShapeInstanceViewContext_GisPolygonLabelSize = 96469146,
        ShapeInstanceViewContext_GisPolygonLineWeight = 96469076,
        ShapeInstanceViewContext_LineLabelDensity = 96469115,
        ShapeInstanceViewContext_LineLabelSize = 96469114,
        ShapeInstanceViewContext_LinePointPixelSize = 96469037,
        ShapeInstanceViewContext_LinePointShapeSceneSize = 96469039,
        ShapeInstanceViewContext_LinePointShapeScreenSize = 96469038,
        ShapeInstanceViewContext_LineWeight = 96469033,
        ShapeInstanceViewContext_OverridePositionFromIJKFactor = 96469169,
        ShapeInstanceViewContext_PointLabelDensity = 96469108,
        ShapeInstanceViewContext_PointLabelSize = 96469107,
        /// <summary>
        /// Inside each shape kind, the pixel, screen and scene sizes are consecutive in that order,
        /// for example Point at 96469023, 96469024 and 96469025.
        /// </summary>
        ShapeInstanceViewContext_PointPixelSize = 96469023,
        ShapeInstanceViewContext_PointShapeSceneSize = 96469025,
        ShapeInstanceViewContext_PointShapeScreenSize = 96469024,
        ShapeInstanceViewContext_PolygonLabelDensity = 96469140,
        ShapeInstanceViewContext_PolygonLabelSize = 96469139,
        ShapeInstanceViewContext_PolygonLineWeight = 96469069,
        ShapeInstanceViewContext_PolylineLabelDensity = 96469124,
        ShapeInstanceViewContext_PolylineLabelSize = 96469123,
        ShapeInstanceViewContext_PolylinePointPixelSize = 96469050,
        ShapeInstanceViewContext_PolylinePointShapeSceneSize = 96469052,
        ShapeInstanceViewContext_PolylinePointShapeScreenSize = 96469051,
        ShapeInstanceViewContext_PolylineWeight = 96469049,
        ShapeInstanceViewContext_SmoothShadingFactor = 96469178,
        ShapeInstanceViewContext_SmoothShadingThreshold = 96469177,
        ShapeInstanceViewContext_SplineCurveLabelDensity = 96469154,
        ShapeInstanceViewContext_SplineCurveLabelSize = 96469153,
        ShapeInstanceViewContext_SplineCurvePointPixelSize = 96469089,
        ShapeInstanceViewContext_SplineCurvePointShapeSceneSize = 96469091,
        ShapeInstanceViewContext_SplineCurvePointShapeScreenSize = 96469090,
        ShapeInstanceViewContext_SplineCurveWeight = 96469088,
        ShapeInstanceViewContext_SplineTessellationPixelSize = 96469188,
        ShapeInstanceViewContext_TriangleLabelDensity = 96469133,
        ShapeInstanceViewContext_TriangleLabelSize = 96469132,
        ShapeInstanceViewContext_TriangleLineWeight = 96469062,
        ShapeInstanceViewContext_VertexLabelDensity = 96469101,
        ShapeInstanceViewContext_VertexLabelSize = 96469100,
        /// <summary>
        /// This block repeats the ShapeInstanceViewContext suffixes. Each member must be picked by
        /// its own name, because a same-suffixed entry from the other owner carries a different
        /// number.
        /// </summary>
        ShapeViewContext_CellLineWeight = 96731222,
        ShapeViewContext_GisPolygonLabelDensity = 96731286,
        ShapeViewContext_GisPolygonLabelSize = 96731285,
        ShapeViewContext_GisPolygonLineWeight = 96731215,
        ShapeViewContext_LineLabelDensity = 96731254,
        ShapeViewContext_LineLabelSize = 96731253,
        ShapeViewContext_LinePointPixelSize = 96731176,
        ShapeViewContext_LinePointShapeSceneSize = 96731178,
        ShapeViewContext_LinePointShapeScreenSize = 96731177,
        ShapeViewContext_LineWeight = 96731172,
        ShapeViewContext_OverridePositionFromIJKFactor = 96731308,
        ShapeViewContext_PointLabelDensity = 96731247,
        ShapeViewContext_PointLabelSize = 96731246,
        ShapeViewContext_PointPixelSize = 96731162,
        ShapeViewContext_PointShapeSceneSize = 96731164,
        ShapeViewContext_PointShapeScreenSize = 96731163,
        ShapeViewContext_PolygonLabelDensity = 96731279,
        ShapeViewContext_PolygonLabelSize = 96731278,
        ShapeViewContext_PolygonLineWeight = 96731208,
        ShapeViewContext_PolylineLabelDensity = 96731263,
        ShapeViewContext_PolylineLabelSize = 96731262,
        ShapeViewContext_PolylinePointPixelSize = 96731189,
        ShapeViewContext_PolylinePointShapeSceneSize = 96731191,
        ShapeViewContext_PolylinePointShapeScreenSize = 96731190,
        ShapeViewContext_PolylineWeight = 96731188,
        ShapeViewContext_SmoothShadingFactor = 96731317,
        ShapeViewContext_SmoothShadingThreshold = 96731316,
        ShapeViewContext_SplineCurveLabelDensity = 96731293,
        ShapeViewContext_SplineCurveLabelSize = 96731292,
        ShapeViewContext_SplineCurvePointPixelSize = 96731228,
        ShapeViewContext_SplineCurvePointShapeSceneSize = 96731230,
        ShapeViewContext_SplineCurvePointShapeScreenSize = 96731229,
        ShapeViewContext_SplineCurveWeight = 96731227,
        ShapeViewContext_SplineTessellationPixelSize = 96731327,
        ShapeViewContext_TriangleLabelDensity = 96731272,
        ShapeViewContext_TriangleLabelSize = 96731271,
        ShapeViewContext_TriangleLineWeight = 96731201,
        ShapeViewContext_VertexLabelDensity = 96731240,
        ShapeViewContext_VertexLabelSize = 96731239,
        ShrinkWrapShape_Alpha = 60751977,
        /// <summary>
        /// LODFactor is 58458217, followed by WeldDistanceImportance at 58458218,
        /// PolylineEndpointImportance at 58458219 and SurfaceEdgeImportance at 58458220, so value
        /// order differs from declaration order.
        /// </summary>
        SimplifiedShape_LODFactor = 58458217,
        SimplifiedShape_PolylineEndpointImportance = 58458219,
        SimplifiedShape_SurfaceEdgeImportance = 58458220,
        SimplifiedShape_WeldDistanceImportance = 58458218,
        SmoothedShape_SmoothFactor = 61210730,
        SphereShape_PowFactor = 57606251,
        SphereShape_SegmentA = 57606248,
        SphereShape_SegmentB = 57606249,
        /// <summary>
        /// DropOffRate is 100270100 and CutOffAngle is 100270101, which is the reverse of the
        /// declaration order.
        /// </summary>
        Spotlight_CutOffAngle = 100270101,
        Spotlight_DropOffRate = 100270100,
        StripPathShape_Angle = 58982511,
        TextShape_TextSize = 57409647,
        TorusShape_SegmentA = 57540712,
        TorusShape_SegmentB = 57540713,
        TorusShape_Thickness = 57540714,
        /// <summary>
        /// The TransferFunction values in use here are 42401803, 42401805, 42401814 and 42401815.
        /// The gaps between them have no member.
        /// </summary>
        TransferFunction_AlphaShadeFactor = 42401814,
        TransferFunction_InterpolatePowFactorAlpha = 42401805,
        TransferFunction_InterpolatePowFactorColor = 42401803,
        TransferFunction_PowFactor = 42401815,
        TransferFunction1DRGBAHandles_AlphaMultiplier = 70058033,
        /// <summary>
        /// The two transfer-function shape owners share suffixes but not internal layout. Here
        /// HandleRadius (87097455) is below BoxAspectX (87097456), while in TransferFunction1DShape
        /// BoxAspectX (87031919) is below HandleRadius (87031920). Offsets from MinY therefore do
        /// not carry over between the two groups.
        /// </summary>
        TransferFunction1DRGBAHandlesShape_Alpha0Y = 87097452,
        TransferFunction1DRGBAHandlesShape_Alpha1Y = 87097453,
        TransferFunction1DRGBAHandlesShape_BorderY = 87097451,
        TransferFunction1DRGBAHandlesShape_BoxAspectX = 87097456,
        TransferFunction1DRGBAHandlesShape_HandleRadius = 87097455,
        TransferFunction1DRGBAHandlesShape_MaxY = 87097454,
        TransferFunction1DRGBAHandlesShape_MinY = 87097450,
        /// <summary>
        /// In this group MinY is 87031914, followed by BorderY, Alpha0Y, Alpha1Y and MaxY at
        /// 87031915 to 87031918.
        /// </summary>
        TransferFunction1DShape_Alpha0Y = 87031916,
        TransferFunction1DShape_Alpha1Y = 87031917,
        TransferFunction1DShape_BorderY = 87031915,
        TransferFunction1DShape_BoxAspectX = 87031919,
        TransferFunction1DShape_HandleRadius = 87031920,
        TransferFunction1DShape_MaxY = 87031918,
        TransferFunction1DShape_MinY = 87031914,
        TransformedShape_UVWMinEdgeLength = 63438965,
        TransformedShape_UVWStiffnessFactor = 63438964,
        TubePathShape_Segment = 59048047,
        VDE_CompleteFactor = 50331654,
        VDS_CachedOnDiskFactor = 48627766,
        VDS_CompressionPreviewRatio = 48627889,
        VDS_CompressionTolerance = 48627886,
        VDS_LayerStatusPrefetchComplete = 48627765,
        /// <summary>
        /// VDS_NoValue and VDS_SystemNoValue are adjacent at 48627782 and 48627783, just as
        /// VDSInfo_NoValue and VDSInfo_SystemNoValue are at 47513615 and 47513616.
        /// </summary>
        VDS_NoValue = 48627782,
        VDS_RequestAllNonEmptyVolumeSubsetsProgress = 48627900,
        VDS_SystemNoValue = 48627783,
        /// <summary>
        /// Frequency0 to 5 run from 49283335 to 49283340, and Threshold sits directly below the run
        /// at 49283334.
        /// </summary>
        VDSGenNoise_Frequency0 = 49283335,
        VDSGenNoise_Frequency1 = 49283336,
        VDSGenNoise_Frequency2 = 49283337,
        VDSGenNoise_Frequency3 = 49283338,
        VDSGenNoise_Frequency4 = 49283339,
        VDSGenNoise_Frequency5 = 49283340,
        VDSGenNoise_Threshold = 49283334,
        VDSInfo_NoValue = 47513615,
        VDSInfo_SystemNoValue = 47513616,
        VDSPolyhedra_AddShapeValue = 49742087,
        /// <summary>
        /// VMConstant Value0 to 3 are consecutive, 30801930 to 30801933, so Value0 plus an index in
        /// 0 to 3 gives the named member.
        /// </summary>
        VMConstant_Value0 = 30801930,
        VMConstant_Value1 = 30801931,
        VMConstant_Value2 = 30801932,
        VMConstant_Value3 = 30801933,
        /// <summary>
        /// The three alpha entries are ordered Hidden (91095064), Inactive (91095065), Active
        /// (91095066) by value, unlike their alphabetical declaration. LineWeight follows at
        /// 91095067.
        /// </summary>
        ViewSplitController_AlphaActive = 91095066,
        ViewSplitController_AlphaHidden = 91095064,
        ViewSplitController_AlphaInactive = 91095065,
        ViewSplitController_CloseTolerance = 91095058,
        ViewSplitController_FadeoutSpeed = 91095063,
        ViewSplitController_LineWeight = 91095067,
        ViewSplitController_Magnification = 91095056,
        ViewSplitController_MagnifierEdgeSize = 91095057,
        ViewSplitController_MagnifierRadius = 91095055,
        ViewSplitController_MarkerSize = 91095059,
        ViewSplitController_SplitFactor = 91095050,
        /// <summary>
        /// ActualFPS (99942406) and RenderView_FPS (100007944) are separate members despite the
        /// similar names.
        /// </summary>
        Viewer_ActualFPS = 99942406,
        Viewer_PendingAnalogXYDeltaWheel = 99942473,
        /// <summary>
        /// The 2D and 3D virtual texture owners each have a consecutive six-value run: 98369565 to
        /// 98369570 and 98435101 to 98435106 respectively.
        /// </summary>
        VirtualTextureViewContext2D_ValueDimensionFactor0 = 98369565,
        VirtualTextureViewContext2D_ValueDimensionFactor1 = 98369566,
        VirtualTextureViewContext2D_ValueDimensionFactor2 = 98369567,
        VirtualTextureViewContext2D_ValueDimensionFactor3 = 98369568,
        VirtualTextureViewContext2D_ValueDimensionFactor4 = 98369569,
        VirtualTextureViewContext2D_ValueDimensionFactor5 = 98369570,
        VirtualTextureViewContext3D_ValueDimensionFactor0 = 98435101,
        VirtualTextureViewContext3D_ValueDimensionFactor1 = 98435102,
        VirtualTextureViewContext3D_ValueDimensionFactor2 = 98435103,
        VirtualTextureViewContext3D_ValueDimensionFactor3 = 98435104,
        VirtualTextureViewContext3D_ValueDimensionFactor4 = 98435105,
        VirtualTextureViewContext3D_ValueDimensionFactor5 = 98435106,
        /// <summary>
        /// VolumeBox_VBCacheBias (89587750) and ShapeInstance_VBCacheBias (89718863) share a suffix
        /// but are distinct members.
        /// </summary>
        VolumeBox_VBCacheBias = 89587750,
        /// <summary>
        /// The VolumeBox factors are consecutive, 89587736 to 89587741. For example,
        /// ValueDimensionFactor5 is 89587736 + 5 = 89587741.
        /// </summary>
        VolumeBox_ValueDimensionFactor0 = 89587736,
        VolumeBox_ValueDimensionFactor1 = 89587737,
        VolumeBox_ValueDimensionFactor2 = 89587738,
        VolumeBox_ValueDimensionFactor3 = 89587739,
        VolumeBox_ValueDimensionFactor4 = 89587740,
        VolumeBox_ValueDimensionFactor5 = 89587741,
        VolumeBox_VoxelStep = 89587744,
        VolumeBox_WantedVolumePerVoxel = 89587730,
        VolumeProbeViewContext_Density = 98762881,
        VolumeSlice_CacheBias = 100335634,
        WeightedMapProperty_RelativeMinWeight = 95748153,
        /// <summary>
        /// By value the WorldBackgroundViewContext order is PlaneZ (96927762), CheckerPeriod1,
        /// CheckerPeriod2, HazeDistance, GroundReflectivity and ScaleZ (96927767).
        /// </summary>
        WorldBackgroundViewContext_CheckerPeriod1 = 96927763,
        WorldBackgroundViewContext_CheckerPeriod2 = 96927764,
        WorldBackgroundViewContext_GroundReflectivity = 96927766,
        WorldBackgroundViewContext_HazeDistance = 96927765,
        WorldBackgroundViewContext_PlaneZ = 96927762,
        WorldBackgroundViewContext_ScaleZ = 96927767,
        /// <summary>
        /// These last three break the alphabetical order of the list. Because every value is
        /// explicit, their position has no effect on their numbers.
        /// </summary>
        PluginParameterFloat_Value = 44171276,
        VDSMetadataFloat_SystemValue = 45285384,
        /// <summary>
        /// VDSMetadataFloat_Value (45285383) sits one below VDSMetadataFloat_SystemValue
        /// (45285384), the reverse of their declaration order.
        /// </summary>
        VDSMetadataFloat_Value = 45285383,
    }
}
