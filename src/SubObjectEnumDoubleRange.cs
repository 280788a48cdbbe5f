/*
 * Declares an int-backed enumeration in which every member carries an explicit integer, so a
 * member's position in the list has no effect on its value, and members can be moved or inserted
 * without renumbering the others. Members are grouped by the prefix before the underscore, and
 * within a group the values sit close together, often consecutively. The enum holds no state and
 * has no methods; turning a member into its integer or back is a plain cast. No member equals
 * zero, so default(SubObjectEnumDoubleRange), or an enum field that was never assigned, matches no
 * name.
 */
namespace Privizo.Interop.ProxyLib
{
	/// <summary>
	/// sub-object enum of property SubObjectEnum.Double.DoubleRange
	/// </summary>
	public enum SubObjectEnumDoubleRange : int
	{
		/// <summary>
		/// The listing is roughly alphabetical by prefix, not sorted by value. This first member is
		/// 62259305, the next group starts at 62390378, and later groups drop back to much smaller
		/// numbers. A range test such as value &gt;= first &amp;&amp; value &lt;= last therefore
		/// cannot tell whether an integer is a named member; Enum.IsDefined or a switch over the
		/// names can.
		/// </summary>
		AlphaShape_Alpha = 62259305,
		/// <summary>
		/// The four coefficients are consecutive in the order listed, YX0, YX1, ZX0, ZX1, running
		/// from 62390378 to 62390381. So PolyCoefZX1 minus PolyCoefYX0 is 3.
		/// </summary>
		BestFitShape_PolyCoefYX0 = 62390378,
		BestFitShape_PolyCoefYX1 = 62390379,
		BestFitShape_PolyCoefZX0 = 62390380,
		BestFitShape_PolyCoefZX1 = 62390381,
		/// <summary>
		/// The ten Combine values form one consecutive block in which ValueK equals Value0 plus K;
		/// for example, Value7 = 66650157 + 7 = 66650164. Every other CombineProperty group below
		/// keeps the same rule from its own Value0. Computing Value0 + k therefore yields a named
		/// member only for k from 0 through 9.
		/// </summary>
		BoolScalarCombineProperty_Value0 = 66650157,
		BoolScalarCombineProperty_Value1 = 66650158,
		BoolScalarCombineProperty_Value2 = 66650159,
		BoolScalarCombineProperty_Value3 = 66650160,
		BoolScalarCombineProperty_Value4 = 66650161,
		BoolScalarCombineProperty_Value5 = 66650162,
		BoolScalarCombineProperty_Value6 = 66650163,
		BoolScalarCombineProperty_Value7 = 66650164,
		BoolScalarCombineProperty_Value8 = 66650165,
		BoolScalarCombineProperty_Value9 = 66650166,
		/// <summary>
		/// SmoothFactor and MaxSegmentLength are separate members with unrelated-looking values;
		/// for Bool they are 84541485 and 83820589. Each scalar element type that has a
		/// SmoothedPathLogProperty entry here also has a SubdividedPathLogProperty entry, so
		/// reference the one needed by name rather than deriving it from the other.
		/// </summary>
		BoolScalarSmoothedPathLogProperty_SmoothFactor = 84541485,
		BoolScalarSubdividedPathLogProperty_MaxSegmentLength = 83820589,
		/// <summary>
		/// Start and Step for one axis are adjacent numbers, and the axes advance by three. StartX
		/// is 57868316, StepX 57868317 and StartY 57868319, so axis i has Start = 57868316 + 3i and
		/// Step = Start + 1. All Starts are listed before all Steps, which is not numeric order.
		/// BoundingBoxShape and BoundingBoxViewContext keep the same offsets from their own StartX.
		/// </summary>
		BoundingBox3DRenderParameters_ValueStartX = 57868316,
		BoundingBox3DRenderParameters_ValueStartY = 57868319,
		BoundingBox3DRenderParameters_ValueStartZ = 57868322,
		BoundingBox3DRenderParameters_ValueStepX = 57868317,
		BoundingBox3DRenderParameters_ValueStepY = 57868320,
		BoundingBox3DRenderParameters_ValueStepZ = 57868323,
		BoundingBoxShape_ValueStartX = 57933950,
		BoundingBoxShape_ValueStartY = 57933953,
		BoundingBoxShape_ValueStartZ = 57933956,
		BoundingBoxShape_ValueStepX = 57933951,
		BoundingBoxShape_ValueStepY = 57933954,
		BoundingBoxShape_ValueStepZ = 57933957,
		BoundingBoxViewContext_ValueStartX = 97452071,
		BoundingBoxViewContext_ValueStartY = 97452074,
		BoundingBoxViewContext_ValueStartZ = 97452077,
		BoundingBoxViewContext_ValueStepX = 97452072,
		BoundingBoxViewContext_ValueStepY = 97452075,
		BoundingBoxViewContext_ValueStepZ = 97452078,
		ByteScalarCombineProperty_Value0 = 66781234,
		ByteScalarCombineProperty_Value1 = 66781235,
		ByteScalarCombineProperty_Value2 = 66781236,
		ByteScalarCombineProperty_Value3 = 66781237,
		ByteScalarCombineProperty_Value4 = 66781238,
		ByteScalarCombineProperty_Value5 = 66781239,
		ByteScalarCombineProperty_Value6 = 66781240,
		ByteScalarCombineProperty_Value7 = 66781241,
		ByteScalarCombineProperty_Value8 = 66781242,
		ByteScalarCombineProperty_Value9 = 66781243,
		/// <summary>
		/// A scalar shuffle has a single output-channel constant, while the Vector2, Vector3 and
		/// Vector4 shuffle groups have two, three and four.
		/// </summary>
		ByteScalarShuffleProperty_OutputChannel0Constant = 68354097,
		ByteScalarSmoothedPathLogProperty_SmoothFactor = 84672562,
		ByteScalarSubdividedPathLogProperty_MaxSegmentLength = 83951666,
		ByteVector3CombineProperty_Value0 = 67567666,
		ByteVector3CombineProperty_Value1 = 67567667,
		ByteVector3CombineProperty_Value2 = 67567668,
		ByteVector3CombineProperty_Value3 = 67567669,
		ByteVector3CombineProperty_Value4 = 67567670,
		ByteVector3CombineProperty_Value5 = 67567671,
		ByteVector3CombineProperty_Value6 = 67567672,
		ByteVector3CombineProperty_Value7 = 67567673,
		ByteVector3CombineProperty_Value8 = 67567674,
		ByteVector3CombineProperty_Value9 = 67567675,
		/// <summary>
		/// Channel constants step by two, not one. OutputChannel1Constant = 68812849 + 2 =
		/// 68812851, and channel n sits at OutputChannel0Constant + 2n. Every multi-channel
		/// ShuffleProperty group here uses this spacing, so Value0 + k arithmetic that works for
		/// Combine groups would give 68812850 here, which has no name.
		/// </summary>
		ByteVector3ShuffleProperty_OutputChannel0Constant = 68812849,
		ByteVector3ShuffleProperty_OutputChannel1Constant = 68812851,
		ByteVector3ShuffleProperty_OutputChannel2Constant = 68812853,
		ByteVector4CombineProperty_Value0 = 67829810,
		ByteVector4CombineProperty_Value1 = 67829811,
		ByteVector4CombineProperty_Value2 = 67829812,
		ByteVector4CombineProperty_Value3 = 67829813,
		ByteVector4CombineProperty_Value4 = 67829814,
		ByteVector4CombineProperty_Value5 = 67829815,
		ByteVector4CombineProperty_Value6 = 67829816,
		ByteVector4CombineProperty_Value7 = 67829817,
		ByteVector4CombineProperty_Value8 = 67829818,
		ByteVector4CombineProperty_Value9 = 67829819,
		ByteVector4ShuffleProperty_OutputChannel0Constant = 69074993,
		ByteVector4ShuffleProperty_OutputChannel1Constant = 69074995,
		ByteVector4ShuffleProperty_OutputChannel2Constant = 69074997,
		ByteVector4ShuffleProperty_OutputChannel3Constant = 69074999,
		/// <summary>
		/// Camera members are not listed in numeric order. OrthographicViewVolumeHeight is
		/// 90308626, just below FOV at 90308627, and StereoDepthScale at 90308632 is numerically
		/// below ParallaxDistance (90308634) and ParallaxBias (90308635) even though it is listed
		/// after them. Enum.GetValues and similar calls return members sorted by value, not in this
		/// listed order.
		/// </summary>
		Camera_FOV = 90308627,
		Camera_MinNearPlaneDistance = 90308628,
		Camera_OrthographicViewVolumeHeight = 90308626,
		Camera_ParallaxBias = 90308635,
		Camera_ParallaxDistance = 90308634,
		Camera_StereoDepthScale = 90308632,
		/// <summary>
		/// The values run from 88276999 (InertiaFallOff) to 88277028 (ReferenceFOV) with gaps.
		/// Casting a gap integer such as 88277001 still produces an enum value, but it has no name,
		/// and its ToString returns the digits.
		/// </summary>
		CameraController_AutoConstraintScaleOrthographic = 88277023,
		CameraController_DeltaDolly = 88277002,
		CameraController_DeltaFOV = 88277003,
		CameraController_InertiaFallOff = 88276999,
		CameraController_MovementSpeed = 88277000,
		CameraController_ReferenceFOV = 88277028,
		CameraController_ReferenceOrthographicViewVolumeHeight = 88277027,
		CameraController_RotationSpeed = 88277004,
		ConfigGeometryEngine_Epsilon = 28573700,
		DiscretizedCurveShape_MaxDeviation = 62521449,
		DiscretizedLoftSurfaceShape_UniformSegmentLength = 62849129,
		DiscretizedSplineCurveShape_AdaptiveMaximumDeviation = 62718059,
		DiscretizedSplineCurveShape_UniformSegmentLength = 62718057,
		DiscretizedSplineSurfaceShape_UniformSegmentLength = 62783593,
		/// <summary>
		/// IntervalMin (61866094) is one below IntervalMax (61866095), even though Max is listed
		/// first. The same min-then-max numbering holds for DoubleRangeObjectMask, PluginParameter,
		/// VolumeSlice, NumericScalarProperty and DoubleScalarProperty.
		/// </summary>
		DisplacedPolylineShape_IntervalMax = 61866095,
		DisplacedPolylineShape_IntervalMin = 61866094,
		DisplacedPolylineShape_InvalidRangeBelowDatum = 61866101,
		DisplacedPolylineShape_ScaleFactor = 61866093,
		DisplacedPolylineShape_WaterVelocity = 61866096,
		DistancePathLogProperty_DistanceThreshold = 85327925,
		/// <summary>
		/// DoubleObjectMask_Value (52101126) is unrelated to the DoubleRangeObjectMask pair that
		/// follows it. Picking the wrong mask prefix still compiles and yields a different integer.
		/// </summary>
		DoubleObjectMask_Value = 52101126,
		DoubleRangeObjectMask_MaximumValue = 52232199,
		DoubleRangeObjectMask_MinimumValue = 52232198,
		DoubleScalarCombineProperty_Value0 = 67305522,
		DoubleScalarCombineProperty_Value1 = 67305523,
		DoubleScalarCombineProperty_Value2 = 67305524,
		DoubleScalarCombineProperty_Value3 = 67305525,
		DoubleScalarCombineProperty_Value4 = 67305526,
		DoubleScalarCombineProperty_Value5 = 67305527,
		DoubleScalarCombineProperty_Value6 = 67305528,
		DoubleScalarCombineProperty_Value7 = 67305529,
		DoubleScalarCombineProperty_Value8 = 67305530,
		DoubleScalarCombineProperty_Value9 = 67305531,
		/// <summary>
		/// Numerically, NoValue comes first in this trio at 37552157, followed by ActualMinValue at
		/// 37552158 and ActualMaxValue at 37552159, although the listing puts NoValue last.
		/// </summary>
		DoubleScalarProperty_ActualMaxValue = 37552159,
		DoubleScalarProperty_ActualMinValue = 37552158,
		DoubleScalarProperty_NoValue = 37552157,
		DoubleScalarShuffleProperty_OutputChannel0Constant = 68550705,
		DoubleScalarSmoothedPathLogProperty_SmoothFactor = 85196850,
		/// <summary>
		/// SmoothedProperty and SmoothedPathLogProperty are distinct families with far-apart
		/// values, 73728054 against 85196850 for DoubleScalar. Across the Double types,
		/// SmoothedProperty rises by 196608 per step: Scalar 73728054, Vector2 73924662, Vector3
		/// 74121270, Vector4 74317878.
		/// </summary>
		DoubleScalarSmoothedProperty_SmoothFactor = 73728054,
		DoubleScalarSubdividedPathLogProperty_MaxSegmentLength = 84475954,
		DoubleVector2CombineProperty_Value0 = 67502130,
		DoubleVector2CombineProperty_Value1 = 67502131,
		DoubleVector2CombineProperty_Value2 = 67502132,
		DoubleVector2CombineProperty_Value3 = 67502133,
		DoubleVector2CombineProperty_Value4 = 67502134,
		DoubleVector2CombineProperty_Value5 = 67502135,
		DoubleVector2CombineProperty_Value6 = 67502136,
		DoubleVector2CombineProperty_Value7 = 67502137,
		DoubleVector2CombineProperty_Value8 = 67502138,
		DoubleVector2CombineProperty_Value9 = 67502139,
		/// <summary>
		/// The Double NoValue members are evenly spaced: Scalar 37552157, Vector2 37814301, Vector3
		/// 38076445 and Vector4 38338589 are each 262144 above the previous one.
		/// </summary>
		DoubleVector2Property_NoValue = 37814301,
		DoubleVector2ShuffleProperty_OutputChannel0Constant = 68747313,
		DoubleVector2ShuffleProperty_OutputChannel1Constant = 68747315,
		DoubleVector2SmoothedProperty_SmoothFactor = 73924662,
		DoubleVector3CombineProperty_Value0 = 67764274,
		DoubleVector3CombineProperty_Value1 = 67764275,
		DoubleVector3CombineProperty_Value2 = 67764276,
		DoubleVector3CombineProperty_Value3 = 67764277,
		DoubleVector3CombineProperty_Value4 = 67764278,
		DoubleVector3CombineProperty_Value5 = 67764279,
		DoubleVector3CombineProperty_Value6 = 67764280,
		DoubleVector3CombineProperty_Value7 = 67764281,
		DoubleVector3CombineProperty_Value8 = 67764282,
		DoubleVector3CombineProperty_Value9 = 67764283,
		DoubleVector3Property_NoValue = 38076445,
		DoubleVector3ShuffleProperty_OutputChannel0Constant = 69009457,
		DoubleVector3ShuffleProperty_OutputChannel1Constant = 69009459,
		DoubleVector3ShuffleProperty_OutputChannel2Constant = 69009461,
		DoubleVector3SmoothedProperty_SmoothFactor = 74121270,
		DoubleVector4CombineProperty_Value0 = 68026418,
		DoubleVector4CombineProperty_Value1 = 68026419,
		DoubleVector4CombineProperty_Value2 = 68026420,
		DoubleVector4CombineProperty_Value3 = 68026421,
		DoubleVector4CombineProperty_Value4 = 68026422,
		DoubleVector4CombineProperty_Value5 = 68026423,
		DoubleVector4CombineProperty_Value6 = 68026424,
		DoubleVector4CombineProperty_Value7 = 68026425,
		DoubleVector4CombineProperty_Value8 = 68026426,
		DoubleVector4CombineProperty_Value9 = 68026427,
		DoubleVector4Property_NoValue = 38338589,
		DoubleVector4ShuffleProperty_OutputChannel0Constant = 69271601,
		DoubleVector4ShuffleProperty_OutputChannel1Constant = 69271603,
		DoubleVector4ShuffleProperty_OutputChannel2Constant = 69271605,
		DoubleVector4ShuffleProperty_OutputChannel3Constant = 69271607,
		DoubleVector4SmoothedProperty_SmoothFactor = 74317878,
		/// <summary>
		/// Within ECGUI, VertexValue is PrimitiveValue + 1 and PathLogMD is PrimitiveValue + 3,
		/// leaving PrimitiveValue + 2 unnamed. ECMouseOut, ECMouseOver, ECTrace, GUIIntersection
		/// and IntersectionExternal keep the same three offsets from their own PrimitiveValue;
		/// ECTrace, for example, uses 95879206, 95879207 and 95879209.
		/// </summary>
		ECGUI_PathLogMD = 26214436,
		ECGUI_PrimitiveValue = 26214433,
		ECGUI_VertexValue = 26214434,
		ECMouseOut_PathLogMD = 27328547,
		ECMouseOut_PrimitiveValue = 27328544,
		ECMouseOut_VertexValue = 27328545,
		ECMouseOver_PathLogMD = 27263011,
		ECMouseOver_PrimitiveValue = 27263008,
		ECMouseOver_VertexValue = 27263009,
		/// <summary>
		/// ReadWrite is 92405770 and ReadOnly is 92405771. The names differ only in their suffix,
		/// so choosing the wrong one compiles without complaint and yields the neighbouring
		/// integer.
		/// </summary>
		ECShapeSelectionComplete_TestValueReadOnly = 92405771,
		ECShapeSelectionComplete_TestValueReadWrite = 92405770,
		ECTrace_PathLogMD = 95879209,
		ECTrace_PrimitiveValue = 95879206,
		ECTrace_VertexValue = 95879207,
		/// <summary>
		/// These four are listed in reverse numeric order: Deviation 47382542, Diff 47382541, Error
		/// 47382540, MaxError 47382539.
		/// </summary>
		ECVDSCompressionStatistics_Deviation = 47382542,
		ECVDSCompressionStatistics_Diff = 47382541,
		ECVDSCompressionStatistics_Error = 47382540,
		ECVDSCompressionStatistics_MaxError = 47382539,
		/// <summary>
		/// The two snap thresholds are adjacent, Scene at 91553846 and Screen at 91553847, while
		/// MarkerScale sits 18 above Screen at 91553865.
		/// </summary>
		Edit3DController_MarkerScale = 91553865,
		Edit3DController_SnapThresholdSceneDistance = 91553846,
		Edit3DController_SnapThresholdScreenDistance = 91553847,
		ExtrapolatedShape_ExtrapolationDistance = 61997161,
		FlattenedShape_ThickenFactor = 63897708,
		FloatScalarCombineProperty_Value0 = 67239986,
		FloatScalarCombineProperty_Value1 = 67239987,
		FloatScalarCombineProperty_Value2 = 67239988,
		FloatScalarCombineProperty_Value3 = 67239989,
		FloatScalarCombineProperty_Value4 = 67239990,
		FloatScalarCombineProperty_Value5 = 67239991,
		FloatScalarCombineProperty_Value6 = 67239992,
		FloatScalarCombineProperty_Value7 = 67239993,
		FloatScalarCombineProperty_Value8 = 67239994,
		FloatScalarCombineProperty_Value9 = 67239995,
		FloatScalarShuffleProperty_OutputChannel0Constant = 68485169,
		FloatScalarSmoothedPathLogProperty_SmoothFactor = 85131314,
		FloatScalarSmoothedProperty_SmoothFactor = 73662518,
		FloatScalarSubdividedPathLogProperty_MaxSegmentLength = 84410418,
		FloatVector2CombineProperty_Value0 = 67436594,
		FloatVector2CombineProperty_Value1 = 67436595,
		FloatVector2CombineProperty_Value2 = 67436596,
		FloatVector2CombineProperty_Value3 = 67436597,
		FloatVector2CombineProperty_Value4 = 67436598,
		FloatVector2CombineProperty_Value5 = 67436599,
		FloatVector2CombineProperty_Value6 = 67436600,
		FloatVector2CombineProperty_Value7 = 67436601,
		FloatVector2CombineProperty_Value8 = 67436602,
		FloatVector2CombineProperty_Value9 = 67436603,
		FloatVector2ShuffleProperty_OutputChannel0Constant = 68681777,
		FloatVector2ShuffleProperty_OutputChannel1Constant = 68681779,
		FloatVector2SmoothedProperty_SmoothFactor = 73859126,
		FloatVector3CombineProperty_Value0 = 67698738,
		FloatVector3CombineProperty_Value1 = 67698739,
		FloatVector3CombineProperty_Value2 = 67698740,
		FloatVector3CombineProperty_Value3 = 67698741,
		FloatVector3CombineProperty_Value4 = 67698742,
		FloatVector3CombineProperty_Value5 = 67698743,
		FloatVector3CombineProperty_Value6 = 67698744,
		FloatVector3CombineProperty_Value7 = 67698745,
		FloatVector3CombineProperty_Value8 = 67698746,
		FloatVector3CombineProperty_Value9 = 67698747,
		FloatVector3ShuffleProperty_OutputChannel0Constant = 68943921,
		FloatVector3ShuffleProperty_OutputChannel1Constant = 68943923,
		FloatVector3ShuffleProperty_OutputChannel2Constant = 68943925,
		FloatVector3SmoothedProperty_SmoothFactor = 74055734,
		FloatVector4CombineProperty_Value0 = 67960882,
		FloatVector4CombineProperty_Value1 = 67960883,
		FloatVector4CombineProperty_Value2 = 67960884,
		FloatVector4CombineProperty_Value3 = 67960885,
		FloatVector4CombineProperty_Value4 = 67960886,
		FloatVector4CombineProperty_Value5 = 67960887,
		FloatVector4CombineProperty_Value6 = 67960888,
		FloatVector4CombineProperty_Value7 = 67960889,
		FloatVector4CombineProperty_Value8 = 67960890,
		FloatVector4CombineProperty_Value9 = 67960891,
		FloatVector4ShuffleProperty_OutputChannel0Constant = 69206065,
		FloatVector4ShuffleProperty_OutputChannel1Constant = 69206067,
		FloatVector4ShuffleProperty_OutputChannel2Constant = 69206069,
		FloatVector4ShuffleProperty_OutputChannel3Constant = 69206071,
		FloatVector4SmoothedProperty_SmoothFactor = 74252342,
		/// <summary>
		/// FlyCameraController and OrbitCameraController each contribute a single member, with
		/// values (88342572 and 88539178) separate from the CameraController block above.
		/// </summary>
		FlyCameraController_AnalogXYInputFollowSpeed = 88342572,
		GUIIntersection_PathLogMD = 27459613,
		GUIIntersection_PrimitiveValue = 27459610,
		GUIIntersection_VertexValue = 27459611,
		HeightmapFromPrimitiveShape_MaxContributionDistance = 62062700,
		InflatedSurfaceShape_VertexDisplacementDistance = 61538410,
		IntScalarCombineProperty_Value0 = 67174450,
		IntScalarCombineProperty_Value1 = 67174451,
		IntScalarCombineProperty_Value2 = 67174452,
		IntScalarCombineProperty_Value3 = 67174453,
		IntScalarCombineProperty_Value4 = 67174454,
		IntScalarCombineProperty_Value5 = 67174455,
		IntScalarCombineProperty_Value6 = 67174456,
		IntScalarCombineProperty_Value7 = 67174457,
		IntScalarCombineProperty_Value8 = 67174458,
		IntScalarCombineProperty_Value9 = 67174459,
		IntScalarShuffleProperty_OutputChannel0Constant = 68419633,
		IntScalarSmoothedPathLogProperty_SmoothFactor = 85065778,
		IntScalarSmoothedProperty_SmoothFactor = 73596982,
		IntScalarSubdividedPathLogProperty_MaxSegmentLength = 84344882,
		IntVector2CombineProperty_Value0 = 67371058,
		IntVector2CombineProperty_Value1 = 67371059,
		IntVector2CombineProperty_Value2 = 67371060,
		IntVector2CombineProperty_Value3 = 67371061,
		IntVector2CombineProperty_Value4 = 67371062,
		IntVector2CombineProperty_Value5 = 67371063,
		IntVector2CombineProperty_Value6 = 67371064,
		IntVector2CombineProperty_Value7 = 67371065,
		IntVector2CombineProperty_Value8 = 67371066,
		IntVector2CombineProperty_Value9 = 67371067,
		IntVector2ShuffleProperty_OutputChannel0Constant = 68616241,
		IntVector2ShuffleProperty_OutputChannel1Constant = 68616243,
		IntVector2SmoothedProperty_SmoothFactor = 73793590,
		IntVector3CombineProperty_Value0 = 67633202,
		IntVector3CombineProperty_Value1 = 67633203,
		IntVector3CombineProperty_Value2 = 67633204,
		IntVector3CombineProperty_Value3 = 67633205,
		IntVector3CombineProperty_Value4 = 67633206,
		IntVector3CombineProperty_Value5 = 67633207,
		IntVector3CombineProperty_Value6 = 67633208,
		IntVector3CombineProperty_Value7 = 67633209,
		IntVector3CombineProperty_Value8 = 67633210,
		IntVector3CombineProperty_Value9 = 67633211,
		IntVector3ShuffleProperty_OutputChannel0Constant = 68878385,
		IntVector3ShuffleProperty_OutputChannel1Constant = 68878387,
		IntVector3ShuffleProperty_OutputChannel2Constant = 68878389,
		IntVector3SmoothedProperty_SmoothFactor = 73990198,
		IntVector4CombineProperty_Value0 = 67895346,
		IntVector4CombineProperty_Value1 = 67895347,
		IntVector4CombineProperty_Value2 = 67895348,
		IntVector4CombineProperty_Value3 = 67895349,
		IntVector4CombineProperty_Value4 = 67895350,
		IntVector4CombineProperty_Value5 = 67895351,
		IntVector4CombineProperty_Value6 = 67895352,
		IntVector4CombineProperty_Value7 = 67895353,
		IntVector4CombineProperty_Value8 = 67895354,
		IntVector4CombineProperty_Value9 = 67895355,
		IntVector4ShuffleProperty_OutputChannel0Constant = 69140529,
		IntVector4ShuffleProperty_OutputChannel1Constant = 69140531,
		IntVector4ShuffleProperty_OutputChannel2Constant = 69140533,
		IntVector4ShuffleProperty_OutputChannel3Constant = 69140535,
		IntVector4SmoothedProperty_SmoothFactor = 74186806,
		IntersectionExternal_PathLogMD = 98172958,
		IntersectionExternal_PrimitiveValue = 98172955,
		IntersectionExternal_VertexValue = 98172956,
		IntersectionWallShape_Thickness = 62324842,
		LongScalarCombineProperty_Value0 = 67043378,
		LongScalarCombineProperty_Value1 = 67043379,
		LongScalarCombineProperty_Value2 = 67043380,
		LongScalarCombineProperty_Value3 = 67043381,
		LongScalarCombineProperty_Value4 = 67043382,
		LongScalarCombineProperty_Value5 = 67043383,
		LongScalarCombineProperty_Value6 = 67043384,
		LongScalarCombineProperty_Value7 = 67043385,
		LongScalarCombineProperty_Value8 = 67043386,
		LongScalarCombineProperty_Value9 = 67043387,
		LongScalarSmoothedPathLogProperty_SmoothFactor = 84934706,
		LongScalarSubdividedPathLogProperty_MaxSegmentLength = 84213810,
		MinimalDistanceShape_DistanceThreshold = 60883059,
		MinimalDistanceShape_MinimalDistance = 60883060,
		/// <summary>
		/// The AsDouble members of NumericScalarProperty (36700188, 36700189) and
		/// Property_NoValueAsDouble (36372515) have suffixes similar to the DoubleScalarProperty
		/// members but different values. When matching an integer, the two families cannot stand in
		/// for each other.
		/// </summary>
		NumericScalarProperty_ActualMaxValueAsDouble = 36700189,
		NumericScalarProperty_ActualMinValueAsDouble = 36700188,
		OrbitCameraController_PivotPointScale = 88539178,
		PatchedShape_MaxGapSize = 61079657,
		Property_NoValueAsDouble = 36372515,
		SByteScalarCombineProperty_Value0 = 66715698,
		SByteScalarCombineProperty_Value1 = 66715699,
		SByteScalarCombineProperty_Value2 = 66715700,
		SByteScalarCombineProperty_Value3 = 66715701,
		SByteScalarCombineProperty_Value4 = 66715702,
		SByteScalarCombineProperty_Value5 = 66715703,
		SByteScalarCombineProperty_Value6 = 66715704,
		SByteScalarCombineProperty_Value7 = 66715705,
		SByteScalarCombineProperty_Value8 = 66715706,
		SByteScalarCombineProperty_Value9 = 66715707,
		SByteScalarSmoothedPathLogProperty_SmoothFactor = 84607026,
		SByteScalarSubdividedPathLogProperty_MaxSegmentLength = 83886130,
		SEGYWriter_VoxelKSpacing = 50790424,
		/// <summary>
		/// The four ZeroValueTolerance members are listed alphabetically, but by value they ascend
		/// as Triangle, Polygon, GisPolygon, Polyhedron, each 262144 above the previous one
		/// (71893042 up to 72679474).
		/// </summary>
		ScalarGisPolygonInfoProperty_ZeroValueTolerance = 72417330,
		ScalarPathLogInfoProperty_StartMeasuredDepth = 82837554,
		ScalarPolygonInfoProperty_ZeroValueTolerance = 72155186,
		ScalarPolyhedronInfoProperty_ZeroValueTolerance = 72679474,
		ScalarTriangleInfoProperty_ZeroValueTolerance = 71893042,
		/// <summary>
		/// VerticalStart (90570820) is one below VerticalScale (90570821), although Scale is listed
		/// first. VDSResample2DSeismicLine keeps the same order with 70648074 and 70648075.
		/// </summary>
		SeismicLine_VerticalScale = 90570821,
		SeismicLine_VerticalStart = 90570820,
		/// <summary>
		/// ValueStart and ValueStep are 97255482 and 97255483, and VerticalStart and VerticalStep
		/// are 97255486 and 97255487. The integers 97255484 and 97255485 have no name here.
		/// </summary>
		SeismicLineViewContext_ValueStart = 97255482,
		SeismicLineViewContext_ValueStep = 97255483,
		SeismicLineViewContext_VerticalStart = 97255486,
		SeismicLineViewContext_VerticalStep = 97255487,
		/// <summary>
		/// EditBoxMinimumDimension (43319387) and EnclosedVolume (43319389) leave 43319388 unnamed
		/// between them.
		/// </summary>
		Shape_EditBoxMinimumDimension = 43319387,
		Shape_EnclosedVolume = 43319389,
		ShapeInstanceViewContext_StraightLineAngleTolerance = 96469167,
		ShapeViewContext_StraightLineAngleTolerance = 96731306,
		ShortScalarCombineProperty_Value0 = 66846770,
		ShortScalarCombineProperty_Value1 = 66846771,
		ShortScalarCombineProperty_Value2 = 66846772,
		ShortScalarCombineProperty_Value3 = 66846773,
		ShortScalarCombineProperty_Value4 = 66846774,
		ShortScalarCombineProperty_Value5 = 66846775,
		ShortScalarCombineProperty_Value6 = 66846776,
		ShortScalarCombineProperty_Value7 = 66846777,
		ShortScalarCombineProperty_Value8 = 66846778,
		ShortScalarCombineProperty_Value9 = 66846779,
		ShortScalarSmoothedPathLogProperty_SmoothFactor = 84738098,
		ShortScalarSubdividedPathLogProperty_MaxSegmentLength = 84017202,
		/// <summary>
		/// Source constants step by three, so SourceConstantN = 62455916 + 3N; SourceConstant3 is
		/// 62455916 + 9 = 62455925. This differs from the step of two used by the ShuffleProperty
		/// channel constants.
		/// </summary>
		ShuffledShape_SourceConstant0 = 62455916,
		ShuffledShape_SourceConstant1 = 62455919,
		ShuffledShape_SourceConstant2 = 62455922,
		ShuffledShape_SourceConstant3 = 62455925,
		/// <summary>
		/// In value order these are StepU 62980202, StepV 62980203, Freq 62980205, Amp 62980206 and
		/// Persist 62980207, with 62980204 unnamed. The listed order is alphabetical instead.
		/// </summary>
		SplinePerlinSurfaceShape_Amp = 62980206,
		SplinePerlinSurfaceShape_Freq = 62980205,
		SplinePerlinSurfaceShape_Persist = 62980207,
		SplinePerlinSurfaceShape_StepU = 62980202,
		SplinePerlinSurfaceShape_StepV = 62980203,
		SubdividedShape_MaxSegmentLength = 58523755,
		UIntScalarCombineProperty_Value0 = 66977842,
		UIntScalarCombineProperty_Value1 = 66977843,
		UIntScalarCombineProperty_Value2 = 66977844,
		UIntScalarCombineProperty_Value3 = 66977845,
		UIntScalarCombineProperty_Value4 = 66977846,
		UIntScalarCombineProperty_Value5 = 66977847,
		UIntScalarCombineProperty_Value6 = 66977848,
		UIntScalarCombineProperty_Value7 = 66977849,
		UIntScalarCombineProperty_Value8 = 66977850,
		UIntScalarCombineProperty_Value9 = 66977851,
		UIntScalarSmoothedPathLogProperty_SmoothFactor = 84869170,
		UIntScalarSubdividedPathLogProperty_MaxSegmentLength = 84148274,
		ULongScalarCombineProperty_Value0 = 67108914,
		ULongScalarCombineProperty_Value1 = 67108915,
		ULongScalarCombineProperty_Value2 = 67108916,
		ULongScalarCombineProperty_Value3 = 67108917,
		ULongScalarCombineProperty_Value4 = 67108918,
		ULongScalarCombineProperty_Value5 = 67108919,
		ULongScalarCombineProperty_Value6 = 67108920,
		ULongScalarCombineProperty_Value7 = 67108921,
		ULongScalarCombineProperty_Value8 = 67108922,
		ULongScalarCombineProperty_Value9 = 67108923,
		ULongScalarSmoothedPathLogProperty_SmoothFactor = 85000242,
		ULongScalarSubdividedPathLogProperty_MaxSegmentLength = 84279346,
		UShortScalarCombineProperty_Value0 = 66912306,
		UShortScalarCombineProperty_Value1 = 66912307,
		UShortScalarCombineProperty_Value2 = 66912308,
		UShortScalarCombineProperty_Value3 = 66912309,
		UShortScalarCombineProperty_Value4 = 66912310,
		UShortScalarCombineProperty_Value5 = 66912311,
		UShortScalarCombineProperty_Value6 = 66912312,
		UShortScalarCombineProperty_Value7 = 66912313,
		UShortScalarCombineProperty_Value8 = 66912314,
		UShortScalarCombineProperty_Value9 = 66912315,
		UShortScalarSmoothedPathLogProperty_SmoothFactor = 84803634,
		UShortScalarSubdividedPathLogProperty_MaxSegmentLength = 84082738,
		/// <summary>
		/// By value the four VDS members run PSNR 48627890, AverageErrorPercentage 48627891,
		/// MaxErrorPercentage 48627892 and StandardDeviationPercentage 48627893.
		/// </summary>
		VDS_AverageErrorPercentage = 48627891,
		VDS_MaxErrorPercentage = 48627892,
		VDS_PSNR = 48627890,
		VDS_StandardDeviationPercentage = 48627893,
		VDSResample2DSeismicLine_VerticalScale = 70648075,
		VDSResample2DSeismicLine_VerticalStart = 70648074,
		/// <summary>
		/// TotalTime (49873159) is one below TotalSegmentTime (49873160), although it is listed
		/// second.
		/// </summary>
		VDSSpread_TotalSegmentTime = 49873160,
		VDSSpread_TotalTime = 49873159,
		Viewer_AxisScale = 99942459,
		Viewer_NorthArrowScale = 99942460,
		/// <summary>
		/// Steps, at 100335637, is the largest value in the enum, and ECGUI_PrimitiveValue, at
		/// 26214433, the smallest. Every member is therefore positive and well inside the int
		/// range, but a cast to a narrower type such as short would not keep the value.
		/// </summary>
		VolumeSlice_MaxPosition = 100335636,
		VolumeSlice_MinPosition = 100335635,
		VolumeSlice_Steps = 100335637,
		WeightedMapProperty_MaxContributionDistance = 95748155,
		/// <summary>
		/// The two TotalVolume members share a suffix but have unrelated values, 81526835 for the
		/// property and 63373418 for the shape.
		/// </summary>
		ZVolumeProperty_TotalVolume = 81526835,
		ZVolumeShape_TotalVolume = 63373418,
		/// <summary>
		/// These members follow the Z-prefixed ones and break the alphabetical listing, which has
		/// no effect because every value is explicit. ValueMin, ValueMax and ValueStep are
		/// consecutive, at 43778055, 43778056 and 43778057.
		/// </summary>
		PluginParameter_ValueMax = 43778056,
		PluginParameter_ValueMin = 43778055,
		PluginParameter_ValueStep = 43778057,
		/// <summary>
		/// PluginParameterDouble_Value (44433420) is separate from the PluginParameter range
		/// members above and is not part of their consecutive block.
		/// </summary>
		PluginParameterDouble_Value = 44433420,
		/// <summary>
		/// Value is 45547527 and SystemValue is 45547528. The comma after the final member is
		/// permitted by C#, so a new member can be appended without editing this line.
		/// </summary>
		VDSMetadataDouble_SystemValue = 45547528,
		VDSMetadataDouble_Value = 45547527,
	}
}
