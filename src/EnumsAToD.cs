namespace Privizo.Interop.ProxyLib
{
    /// <summary>
    /// Enumeration describing the possible policies to collapse an adaptive simplified shape
    /// </summary>
    /// <remarks>Used with the AdaptiveSimplifiedShapeCollapseToSubObject sub-object</remarks>
    /// <remarks><seealso cref="AdaptiveSimplifiedShapeCollapseToSubObject"/></remarks>
    public enum AdaptiveSimplifiedShapeCollapseTo
    {
        /// <summary>
        /// The most optimal point will be chosen to collapse to
        /// </summary>
        OptimalPoint = 0,
        /// <summary>
        /// The mid-point between the endpoints of the curve being collapsed will be chosen
        /// </summary>
        MidPoint = 1,
    }

    /// <summary>
    /// This sub-object is for setting a policy to be used when collapsing a simplified shape
    /// </summary>
    /// <remarks><seealso cref="AdaptiveSimplifiedShapeCollapseTo"/></remarks>
    public enum AdaptiveSimplifiedShapeCollapseToSubObject : int
    {
        /// <summary>
        /// This value is the key the engine looks the setting up by, so it must stay exactly as it
        /// is. Renaming the member is harmless, but changing the number is not.
        /// </summary>
        AdaptiveSimplifiedShape_CollapseTo=58392685,
    }

    /// <summary>
    /// Enumeration describing the possible policies to set when calling the SetLod function
    /// </summary>
    /// <remarks>Used with the AdaptiveSimplifiedShapeSetPolicySubObject sub-object</remarks>
    /// <remarks><seealso cref="AdaptiveSimplifiedShapeSetPolicySubObject"/></remarks>
    public enum AdaptiveSimplifiedShapeSetPolicy
    {
        /// <summary>
        /// Default and NoSet are distinct values, 0 and 1. The code does not show what Default
        /// resolves to, so a caller must not treat it as NoSet.
        /// </summary>
        Default = 0,
        NoSet = 1,
        /// <summary>
        /// Set using different levels for different curve types
        /// </summary>
        SetPerType = 2,
        /// <summary>
        /// Set using different levels for different polylines
        /// </summary>
        SetPerPolyItem = 3,
    }

    /// <summary>
    /// This sub-object is for setting a policy to be used when calling SetLod
    /// </summary>
    /// <remarks><seealso cref="AdaptiveSimplifiedShapeSetPolicy"/></remarks>
    public enum AdaptiveSimplifiedShapeSetPolicySubObject : int
    {
        /// <summary>
        /// This key differs by one from the CollapseTo key above, yet the two name different
        /// settings. Neither may be reused for the other.
        /// </summary>
        AdaptiveSimplifiedShape_SetPolicy=58392686,
    }

    /// <summary>
    /// Determines the method to be used for positioning the slice plane in the distance.
    /// </summary>
    /// <remarks>Used with the AnimatedSlicePlaneMethodSubObject sub-object</remarks>
    /// <remarks><seealso cref="AnimatedSlicePlaneMethodSubObject"/></remarks>
    public enum AnimatedSlicePlaneMethod
    {
        /// <summary>
        /// The last used slice plane position is used.
        /// </summary>
        None = 0,
        /// <summary>
        /// The slice plane is oriented based on the current camera position at slice plane activation.
        /// </summary>
        GivenCameraPosition = 1,
        /// <summary>
        /// The slice plane position is oriented towards the current camera orientation at slice plane activation.
        /// </summary>
        GivenCameraOrientation = 2,
    }

    /// <summary>
    /// Determines the method to be used for positioning the slice plane in the distance.
    /// </summary>
    /// <remarks><seealso cref="AnimatedSlicePlaneMethod"/></remarks>
    public enum AnimatedSlicePlaneMethodSubObject : int
    {
        /// <summary>
        /// The member name says clip plane while the enums describe a slice plane. The key is what
        /// matters for lookup, so keep the name and value as they stand.
        /// </summary>
        AnimatedClipPlaneViewContextContainer_AnimatedClipPlaneMethod=96403478,
    }

    /// <summary>
    /// Enumeration of possible array element counts.
    /// </summary>
    public enum ArrayElement
    {
        /// <summary>
        /// A single element.
        /// </summary>
        VMARRAYELEMENT_1 = 0,
        /// <summary>
        /// Double element.
        /// </summary>
        VMARRAYELEMENT_2 = 1,
        /// <summary>
        /// Triple element.
        /// </summary>
        VMARRAYELEMENT_3 = 2,
        /// <summary>
        /// Quad element.
        /// </summary>
        VMARRAYELEMENT_4 = 3,
        /// <summary>
        /// Five element.
        /// </summary>
        VMARRAYELEMENT_5 = 4,
        /// <summary>
        /// Six element.
        /// </summary>
        VMARRAYELEMENT_6 = 5,
        /// <summary>
        /// Seven element.
        /// </summary>
        VMARRAYELEMENT_7 = 6,
        /// <summary>
        /// 8 element.
        /// </summary>
        VMARRAYELEMENT_8 = 7,
    }

    /// <summary>
    /// Enumeration of axis aligned planes.
    /// </summary>
    /// <remarks>Used with the following sub-objects:
    /// 	
    /// 	<see cref="AxisAlignedPlaneSubObject"/>
    /// </remarks>
    public enum AxisAlignedPlane
    {
        /// <summary>
        /// The XY plane (when rotation angle zero)
        /// </summary>
        XY = 0,
        /// <summary>
        /// The XZ plane (when rotation angle zero)
        /// </summary>
        XZ = 2,
        /// <summary>
        /// The YZ plane (when rotation angle zero)
        /// </summary>
        YZ = 1,
    }

    /// <summary>
    /// Enumeration of axis aligned planes.
    /// </summary>
    /// <remarks><seealso cref="AxisAlignedPlane"/></remarks>
    public enum AxisAlignedPlaneSubObject : int
    {
        /// <summary>
        /// All three settings read an AxisAlignedPlane value. Note that in that enum XZ is 2 and YZ
        /// is 1, so declaration order does not match numeric order.
        /// </summary>
        DirectShape_CreateMappingCoordinatesProjection=57147503,
        RectangleShape_AxisAlignedPlane=57671787,
        VolumeSlice_Plane=100335633,
    }

    /// <summary>
    /// The values are contiguous from 0, in declaration order.
    /// </summary>
    public enum AxisStyle : int
    {
        Axis = 0,
        AxisWithSunAbove = 1,
        AxisWithSunBelow = 2,
    }

    /// <summary>
    /// This is the key for the active axis style setting.
    /// </summary>
    public enum AxisStyleSubObject : int
    {
        Viewer_ActiveAxisStyle=99942458,
    }

    /// <summary>
    /// Leave is 0, so a zeroed or unset value means the mask is left as it is.
    /// </summary>
    public enum BloomMaskMode : int
    {
        Leave = 0,
        Clear = 1,
        Copy = 2,
    }

    /// <summary>
    /// Near and far are separate keys that differ by one, with Near the lower. Each takes its own
    /// BloomMaskMode value.
    /// </summary>
    public enum BloomMaskModeSubObject : int
    {
        RenderLayerBloom_BloomMaskModeFar=98959371,
        RenderLayerBloom_BloomMaskModeNear=98959370,
    }

    /// <summary>
    /// Enumeration describing the possible methods to generate brush stroke shapes
    /// </summary>
    /// <remarks>Used with the BrushStrokeGenerateMethodSubObject sub-object</remarks>
    /// <remarks><seealso cref="BrushStrokeGenerateMethodSubObject"/></remarks>
    public enum BrushStrokeGenerateMethod
    {
        /// <summary>
        /// The brush strokes will be based on picking the highest value amond neighbourhood datapoints
        /// </summary>
        HighestValue = 0,
        /// <summary>
        /// The brush strokes will be blobs
        /// </summary>
        Blob = 1,
        /// <summary>
        /// The brush strokes will be voronoi bins
        /// </summary>
        Voronoi = 2,
    }

    /// <summary>
    /// This sub-object is for setting a method for generating brush strokes
    /// </summary>
    /// <remarks><seealso cref="BrushStrokeGenerateMethod"/></remarks>
    public enum BrushStrokeGenerateMethodSubObject : int
    {
        /// <summary>
        /// This key selects one of the BrushStrokeGenerateMethod values.
        /// </summary>
        VDSBrushStrokes_BrushStrokeGenerateMethod=49545477,
    }

    /// <summary>
    /// Bypass Compression Mode Enumeration
    /// </summary>
    /// <remarks>Used with the BypassCompressionModeSubObject sub-object</remarks>
    /// <remarks><seealso cref="BypassCompressionModeSubObject"/></remarks>
    public enum BypassCompressionMode
    {
        /// <summary>
        /// No bypass.
        /// </summary>
        None = 0,
        /// <summary>
        /// Only bypass compression.
        /// </summary>
        Compression = 1,
        /// <summary>
        /// Only bypass decompression.
        /// </summary>
        Decompression = 2,
        /// <summary>
        /// Bypass both compression and decompression.
        /// </summary>
        Both = 3,
    }

    /// <summary>
    /// This is the sub-object for setting and reading the bypass mode.
    /// </summary>
    /// <remarks><seealso cref="BypassCompressionMode"/></remarks>
    public enum BypassCompressionModeSubObject : int
    {
        /// <summary>
        /// The stored value is a BypassCompressionMode. Both, which is 3, equals Compression (1)
        /// combined with Decompression (2) as bit flags, although the enum is not marked with the
        /// Flags attribute.
        /// </summary>
        ConfigMemoryManagement_CompressionBypassMode=28377195,
    }

    /// <summary>
    /// NoCaching is 0, so a default-initialized value disables caching. The remaining values run 1
    /// to 4 in declaration order.
    /// </summary>
    public enum CachePolicy
    {
        /// <summary>
        /// This is the value a zeroed field takes.
        /// </summary>
        NoCaching = 0,
        KeepLastInMemoryWhileValid = 1,
        KeepLastInMemory = 2,
        KeepUpdatedInMemoryWhileValid = 3,
        KeepUpdatedInMemory = 4,
    }

    /// <summary>
    /// This sub-object is for describing the policy to be used when updating properties when checking for valid and updated states.
    /// </summary>
    /// <remarks><seealso cref="CachePolicy"/></remarks>
    public enum CachePolicySubObject : int
    {
        /// <summary>
        /// This is the key for the memory cache policy of a property.
        /// </summary>
        PropertyBase_MemoryCachePolicy=36306953,
    }

    /// <summary>
    /// No sub-object key for this enum appears here, so these values are passed some other way.
    /// </summary>
    public enum CameraControllerConstraint : int
    {
        Inside = 0,
        InsideFollowExpansion = 1,
    }

    /// <summary>
    /// None (0) and NoneTight (1) are separate values and are not aliases.
    /// </summary>
    public enum CameraControllerConstraintLock : int
    {
        None = 0,
        NoneTight = 1,
        Horizontal = 2,
        Vertical = 3,
        OmniPotent = 4,
    }

    /// <summary>
    /// None is 0, so an unset source reads as no constraint source.
    /// </summary>
    public enum CameraControllerConstraintSource : int
    {
        None = 0,
        User = 1,
        Content = 2,
    }

    /// <summary>
    /// Pan is the zero value.
    /// </summary>
    public enum CameraControllerReferenceAction : int
    {
        Pan = 0,
        Orbit = 1,
    }

    /// <summary>
    /// The six axis choices take 0 to 5 in Minus/Plus pairs for each plane, so Minus values are
    /// even and Plus values are odd. Current, ClosestToCurrent and None follow at 6, 7 and 8. None
    /// is the highest value, not 0.
    /// </summary>
    public enum CameraControllerSnapToContentsAxis : int
    {
        XYMinus = 0,
        XYPlus = 1,
        XZMinus = 2,
        XZPlus = 3,
        YZMinus = 4,
        YZPlus = 5,
        /// <summary>
        /// Values from here on are not plane directions. Code that maps 0 to 5 onto planes must
        /// treat 6 and above separately.
        /// </summary>
        Current = 6,
        ClosestToCurrent = 7,
        /// <summary>
        /// None is 8 rather than 0, so a default-initialized value means XYMinus, not None.
        /// </summary>
        None = 8,
    }

    /// <summary>
    /// Immediate is the zero value.
    /// </summary>
    public enum CameraControllerSnapToContentsMode : int
    {
        Immediate = 0,
        WaitForContent = 1,
    }

    /// <summary>
    /// Position is the zero value.
    /// </summary>
    public enum CameraLinkType : int
    {
        Position = 0,
        Extent = 1,
    }

    /// <summary>
    /// Orbit is the zero value.
    /// </summary>
    public enum CameraMode : int
    {
        Orbit = 0,
        Fly = 1,
    }

    /// <summary>
    /// The method used for calculating stereo parallax of the rendered content at the zero parallax plane
    /// </summary>
    public enum CameraStereoZeroParallaxMode
    {
        /// <summary>
        /// is done according to the distance to the camera's focus point along the line of sight.
        /// </summary>
        LocalDistance = 0,
        /// <summary>
        /// is done relative to a particular point in space.
        /// </summary>
        GlobalPosition = 1,
    }

    /// <summary>
    /// Specifies which viewports (or areas of a single viewport in certain cases) will be used for rendering frusta.
    /// </summary>
    /// <remarks>Used with the <see cref="CaveViewportRenderModeSubObject"/> sub-object</remarks>
    /// <remarks><seealso cref="CaveViewportRenderModeSubObject"/></remarks>
    public enum CaveViewportRenderMode
    {
        /// <summary>
        /// All viewports are used for rendering frusta.
        /// </summary>
        All = 0,
        /// <summary>
        /// Only specified viewports and areas in those viewports are used for rendering frusta.
        /// </summary>
        Specified = 1,
    }

    /// <summary>
    /// Specifies which viewports (or areas of a single viewport in certain cases) will be used for rendering frusta.
    /// </summary>
    /// <remarks><seealso cref="CaveViewportRenderMode"/></remarks>
    public enum CaveViewportRenderModeSubObject : int
    {
        /// <summary>
        /// This key selects a CaveViewportRenderMode value.
        /// </summary>
        ViewContext_CaveViewportRenderMode=24903687,
    }

    /// <summary>
    /// None is 4, not 0, so a zeroed value means FromVertexPolygonAndPolyhedron.
    /// </summary>
    public enum CellVisibilityPolicy : int
    {
        FromVertexPolygonAndPolyhedron = 0,
        FromPolygonAndPolyhedron = 1,
        FromPolyhedron = 2,
        FromPolyhedronSeethroughVertexPolygon = 3,
        None = 4,
    }

    /// <summary>
    /// The instance context and the shape context use separate keys for the same policy enum.
    /// </summary>
    public enum CellVisibilityPolicySubObject : int
    {
        ShapeInstanceViewContext_CellVisibilityPolicy=96469081,
        ShapeViewContext_CellVisibilityPolicy=96731220,
    }

    /// <summary>
    /// Color follows the three spatial channels at 3.
    /// </summary>
    public enum ChartDataChannel : int
    {
        X = 0,
        Y = 1,
        Z = 2,
        Color = 3,
    }

    public enum ChartDataChannelSubObject : int
    {
        /// <summary>
        /// This key takes a ChartDataChannel value. The ChartShape keys below share a numeric range
        /// but are not consecutive, so none can be derived from another.
        /// </summary>
        ChartShape_ScalePropertyChannel=59441269,
    }

    /// <summary>
    /// AtLabel is the zero value.
    /// </summary>
    public enum ChartShapeLabelPlacement : int
    {
        AtLabel = 0,
        BetweenLabels = 1,
    }

    public enum ChartShapeLabelPlacementSubObject : int
    {
        ChartShape_LabelPlacement=59441296,
    }

    /// <summary>
    /// The values do not follow declaration order. The negative variants are 2 and 3, Polar180 is 4
    /// and Polar360 is 5. Insert or reorder members only with explicit values.
    /// </summary>
    public enum ChartShapeOrientation : int
    {
        XY = 0,
        YX = 1,
        /// <summary>
        /// Polar360 is 5, above Polar180 at 4.
        /// </summary>
        Polar360 = 5,
        Polar180 = 4,
        /// <summary>
        /// XYNegative is 2, between YX (1) and YXNegative (3).
        /// </summary>
        XYNegative = 2,
        YXNegative = 3,
    }

    public enum ChartShapeOrientationSubObject : int
    {
        ChartShape_ChartShapeOrientation=59441262,
    }

    public enum ChartShapePlacement : int
    {
        Top = 0,
        Bottom = 1,
        Left = 2,
        Right = 3,
    }

    public enum ChartShapePlacementSubObject : int
    {
        ChartShape_CaptionPlacement=59441295,
    }

    /// <summary>
    /// The values do not follow declaration order. BarChart is 3 while Lines and FilledLines are 1
    /// and 2.
    /// </summary>
    public enum ChartShapeType : int
    {
        PointPlot = 0,
        /// <summary>
        /// BarChart is 3 even though it is declared second.
        /// </summary>
        BarChart = 3,
        Lines = 1,
        FilledLines = 2,
        Legend1D = 4,
        RGB = 5,
        CrossPlot = 6,
    }

    public enum ChartShapeTypeSubObject : int
    {
        ChartShape_ChartShapeType=59441261,
    }

    /// <summary>
    /// The values have gaps, for example none at 6, 16 or 19 to 27. A new member needs an explicit
    /// number that does not collide with these.
    /// </summary>
    public enum CombineOperation
    {
        /// <summary>
        /// A
        /// </summary>
        OperationA = 3,
        /// <summary>
        /// -A
        /// </summary>
        OperationNegA = 4,
        /// <summary>
        /// 1-A
        /// </summary>
        Operation1MinusA = 5,
        /// <summary>
        /// B
        /// </summary>
        OperationB = 7,
        /// <summary>
        /// Min(A, B)
        /// </summary>
        OperationMinAB = 8,
        /// <summary>
        /// Min(A, 1-B)
        /// </summary>
        OperationMinA1MinusB = 9,
        /// <summary>
        /// Max(A, B)
        /// </summary>
        OperationMaxAB = 10,
        /// <summary>
        /// Max(A, 1-B)
        /// </summary>
        OperationMaxA1MinusB = 11,
        /// <summary>
        /// A + B
        /// </summary>
        OperationAPlusB = 12,
        /// <summary>
        /// 0.5*A + 0.5*B
        /// </summary>
        OperationAPlusBHALF = 13,
        /// <summary>
        /// A*B
        /// </summary>
        OperationATimesB = 14,
        /// <summary>
        /// A-B
        /// </summary>
        OperationAMinusB = 15,
        /// <summary>
        /// A fades past 0 points
        /// </summary>
        OperationAFadeTowards0 = 17,
        /// <summary>
        /// A fades past 1 points
        /// </summary>
        OperationAFadeTowards1 = 18,
        /// <summary>
        /// C
        /// </summary>
        OperationC = 28,
        /// <summary>
        /// Min(A, B, C)
        /// </summary>
        OperationMinABC = 29,
        /// <summary>
        /// Max(A, B, C)
        /// </summary>
        OperationMaxABC = 30,
        /// <summary>
        /// This member has no comment of its own. Its name describes a blend of A and B weighted by
        /// C.
        /// </summary>
        OperationATimes1MinusCPlusBTimesC = 31,
    }

    public enum CombineOperationSubObject : int
    {
        VDSCombine_VDSCombineOperation=50266372,
    }

    /// <summary>
    /// Compression to use when serializing the chunks for transport.
    /// </summary>
    /// <remarks><seealso cref="CompressionMethodSubObject"/></remarks>
    public enum CompressionMethod
    {
        /// <summary>
        /// No compression.
        /// </summary>
        None = 0,
        /// <summary>
        /// Wavelet compression.
        /// </summary>
        Wavelet = 1,
        /// <summary>
        /// Run-length encoding compression.
        /// </summary>
        RLE = 2,
        /// <summary>
        /// Zip compression.
        /// </summary>
        Zip = 3,
    }

    /// <summary>
    /// Sub-object for setting compression method.
    /// </summary>
    /// <remarks><seealso cref="CompressionMethod"/></remarks>
    public enum CompressionMethodSubObject : int
    {
        /// <summary>
        /// This key takes a CompressionMethod value.
        /// </summary>
        VDS_CompressionMethod=48627885,
    }

    /// <summary>
    /// Various compression modes to preview the data based on compression and transport method.
    /// </summary>
    /// <remarks><seealso cref="CompressionPreviewModeSubObject"/></remarks>
    public enum CompressionPreviewMode
    {
        /// <summary>
        /// None is 0, so an unset value means no preview.
        /// </summary>
        None = 0,
        Compressed = 1,
        Delta = 2,
    }

    /// <summary>
    /// This is the sub-object used for setting and reading the preview mode.
    /// </summary>
    /// <remarks><seealso cref="CompressionPreviewMode"/></remarks>
    public enum CompressionPreviewModeSubObject : int
    {
        VDS_CompressionPreviewMode=48627895,
    }

    /// <summary>
    /// Move is 3 and Drag is 4, the reverse of declaration order. Comparisons must use the names,
    /// not positions.
    /// </summary>
    public enum ControllerAnalogXYInputAction : int
    {
        None = 0,
        Down = 1,
        Up = 2,
        /// <summary>
        /// Drag is 4 even though it is declared before Move.
        /// </summary>
        Drag = 4,
        Move = 3,
        Pick = 5,
        Wheel = 6,
        Resize = 7,
    }

    /// <summary>
    /// Defines the representation of TWT in depth source coordinates.
    /// </summary>
    /// <remarks><seealso cref="DepthRepresentationSubObject"/></remarks>
    public enum DepthRepresentation
    {
        /// <summary>
        /// two-way travel time in milliseconds (source), direction downwards
        /// </summary>
        Time = 0,
        /// <summary>
        /// depth (kilometer) from the center of the earth
        /// </summary>
        Depth = 1,
    }

    /// <summary>
    /// Defines the representation of TWT in depth source coordinates.
    /// </summary>
    /// <remarks><seealso cref="DepthRepresentation"/></remarks>
    public enum DepthRepresentationSubObject : int
    {
        /// <summary>
        /// Source and target representations are separate keys that differ by one. The
        /// DisplacedPolylineShape pair and the VelocityFormatShape pair use separate ranges.
        /// </summary>
        DisplacedPolylineShape_SourceDepthRepresentation=61866104,
        DisplacedPolylineShape_TargetDepthRepresentation=61866105,
        VelocityFormatShape_SourceDepthRepresentation=61800555,
        VelocityFormatShape_TargetDepthRepresentation=61800556,
    }

    /// <summary>
    /// The values start at 1 and equal the dimension count, for example HUEDIMENSION_3 is 3. A
    /// zeroed value matches no member.
    /// </summary>
    public enum Dimensionality : int
    {
        HUEDIMENSION_1 = 1,
        HUEDIMENSION_2 = 2,
        HUEDIMENSION_3 = 3,
        HUEDIMENSION_4 = 4,
        HUEDIMENSION_5 = 5,
        HUEDIMENSION_6 = 6,
    }

    public enum DimensionalitySubObject : int
    {
        /// <summary>
        /// The VDS and VDSInfo dimension settings have separate keys.
        /// </summary>
        VDS_Dimensions=48627791,
        VDSInfo_Dimensions=47513624,
    }

    /// <summary>
    /// Each value is the position of the pair in lexicographic order: 01=0 up to 05=4, 12=5 up to
    /// 15=8, 23=9, 24=10, 25=11, 34=12, 35=13 and 45=14. Members are declared in a different order,
    /// so keep the explicit values.
    /// </summary>
    public enum Dimensions2D : int
    {
        DimensionGroup01 = 0,
        DimensionGroup02 = 1,
        DimensionGroup12 = 5,
        DimensionGroup03 = 2,
        DimensionGroup13 = 6,
        DimensionGroup23 = 9,
        DimensionGroup04 = 3,
        DimensionGroup14 = 7,
        DimensionGroup24 = 10,
        DimensionGroup34 = 12,
        DimensionGroup05 = 4,
        DimensionGroup15 = 8,
        DimensionGroup25 = 11,
        DimensionGroup35 = 13,
        DimensionGroup45 = 14,
    }

    /// <summary>
    /// 2D Matrial Dimensions available to be mapped.
    /// </summary>
    /// <remarks><seealso cref="Dimensions2D"/></remarks>
    public enum Dimensions2DSubObject : int
    {
        /// <summary>
        /// All of these keys take a Dimensions2D value.
        /// </summary>
        Horizon_HeightDimensions=90439702,
        Horizon_ValueDimensions=90439713,
        HorizonViewContext_VirtualTextureVDSConnectionDimensions=97189917,
        SeismicLine_Attribute0Dimensions=90570783,
        SeismicLine_Attribute1Dimensions=90570794,
        SeismicLine_Attribute2Dimensions=90570805,
        SeismicLine_ValueDimensions=90570772,
        VirtualTextureViewContext2D_ValueDimensions=98369563,
    }

    /// <summary>
    /// Each value is the position of the triple in lexicographic order, for example 012=0, 015=3,
    /// 023=4, 123=10 and 345=19. These numbers match the triple members of DimensionsND.
    /// </summary>
    public enum Dimensions3D : int
    {
        DimensionGroup012 = 0,
        DimensionGroup013 = 1,
        DimensionGroup023 = 4,
        DimensionGroup123 = 10,
        DimensionGroup014 = 2,
        DimensionGroup024 = 5,
        DimensionGroup124 = 11,
        DimensionGroup034 = 7,
        DimensionGroup134 = 13,
        DimensionGroup234 = 16,
        DimensionGroup015 = 3,
        DimensionGroup025 = 6,
        DimensionGroup125 = 12,
        DimensionGroup035 = 8,
        DimensionGroup135 = 14,
        DimensionGroup235 = 17,
        DimensionGroup045 = 9,
        DimensionGroup145 = 15,
        DimensionGroup245 = 18,
        DimensionGroup345 = 19,
    }

    /// <summary>
    /// 3D Matrial Dimensions available to be mapped.
    /// </summary>
    /// <remarks><seealso cref="Dimensions3D"/></remarks>
    public enum Dimensions3DSubObject : int
    {
        /// <summary>
        /// Both keys take a Dimensions3D value.
        /// </summary>
        VirtualTextureViewContext3D_ValueDimensions=98435099,
        VolumeBox_ValueDimensions=89587734,
    }

    /// <summary>
    /// The triples take 0 to 19, identical to Dimensions3D. The pairs follow at 20 + their
    /// Dimensions2D value, for example DimensionGroup13 is 6 in Dimensions2D and 26 here. The two
    /// enums therefore cannot be cast between each other for pairs.
    /// </summary>
    public enum DimensionsND
    {
        DimensionGroup012 = 0,
        DimensionGroup013 = 1,
        DimensionGroup014 = 2,
        DimensionGroup015 = 3,
        DimensionGroup023 = 4,
        DimensionGroup024 = 5,
        DimensionGroup025 = 6,
        DimensionGroup034 = 7,
        DimensionGroup035 = 8,
        DimensionGroup045 = 9,
        DimensionGroup123 = 10,
        DimensionGroup124 = 11,
        DimensionGroup125 = 12,
        DimensionGroup134 = 13,
        DimensionGroup135 = 14,
        DimensionGroup145 = 15,
        DimensionGroup234 = 16,
        DimensionGroup235 = 17,
        DimensionGroup245 = 18,
        DimensionGroup345 = 19,
        /// <summary>
        /// From here on the values are 20 + the Dimensions2D value of the same pair.
        /// </summary>
        DimensionGroup01 = 20,
        DimensionGroup02 = 21,
        DimensionGroup03 = 22,
        DimensionGroup04 = 23,
        DimensionGroup05 = 24,
        DimensionGroup12 = 25,
        DimensionGroup13 = 26,
        DimensionGroup14 = 27,
        DimensionGroup15 = 28,
        DimensionGroup23 = 29,
        DimensionGroup24 = 30,
        DimensionGroup25 = 31,
        DimensionGroup34 = 32,
        DimensionGroup35 = 33,
        DimensionGroup45 = 34,
    }

    public enum DimensionsNDSubObject : int
    {
        /// <summary>
        /// All of these keys take a DimensionsND value, which covers both pairs and triples.
        /// </summary>
        ECDeliverSerializedVolumeDataChunk_Dimensions=46989325,
        ECRequestProjectedVolumeSubset_Dimensions=46530574,
        ECRequestProjectedVolumeSubset_ProjectedDimensions=46530577,
        ECRequestSerializedVolumeDataChunk_Dimensions=46923789,
        ECRequestVolumeSamples_Dimensions=46792720,
        ECRequestVolumeSubset_Dimensions=46399502,
        ECRequestVolumeSubsetHistogram_Dimensions=46661651,
        VDSDirect_WritableDimensionsND=101449989,
        VDSExternal_PreferredDimensionGroup=101384455,
        VDSGenNoise_PreferredDimensionGroup=49283342,
        VDSHistogramProperty_Dimensions=81985587,
        VDSReadoutProperty_Dimensions=81920050,
    }

    /// <summary>
    /// Controls runtime dithering technique.
    /// </summary>
    /// <remarks><seealso cref="DitheringMethodSubObject"/></remarks>
    public enum DitheringMethod
    {
        /// <summary>
        /// Turns dithering off.
        /// </summary>
        Off = 0,
        /// <summary>
        /// Turns dithering on.
        /// </summary>
        On = 1,
        /// <summary>
        /// Default is 2 here, but in DitheringMethodInclDefault it is 3. Converting between the two
        /// enums by number maps Default wrongly.
        /// </summary>
        Default = 2,
    }

    /// <summary>
    /// Controls runtime dithering technique, including deferring to the default method.
    /// </summary>
    /// <remarks><seealso cref="DitheringMethod"/></remarks>
    public enum DitheringMethodInclDefault
    {
        /// <summary>
        /// Turns dithering off.
        /// </summary>
        Off = 0,
        /// <summary>
        /// Turns dithering on.
        /// </summary>
        On = 1,
        /// <summary>
        /// Defers to the default dithering method specified in <see cref="DitheringMethodSubObject"/>
        /// </summary>
        Default = 3,
    }

    /// <summary>
    /// Controls dithering method on a per camera basis.
    /// </summary>
    /// <remarks><seealso cref="DitheringMethodInclDefault"/></remarks>
    public enum DitheringMethodInclDefaultSubObject : int
    {
        /// <summary>
        /// These per-camera and per-context keys take DitheringMethodInclDefault values, not
        /// DitheringMethod values.
        /// </summary>
        RenderState_DitheringMethod=93126661,
        VolumeProbeViewContext_DitheringMethod=98762875,
    }

    /// <summary>
    /// Controls runtime dithering technique.
    /// </summary>
    /// <remarks><seealso cref="DitheringMethod"/></remarks>
    public enum DitheringMethodSubObject : int
    {
        /// <summary>
        /// This global key takes DitheringMethod values, which is the default that
        /// InclDefault.Default refers to.
        /// </summary>
        ConfigRendering_DitheringMethod=28049416,
    }

    /// <summary>
    /// The values 0, 5 and 8 are sparse and must be kept exactly as they are.
    /// </summary>
    public enum DividedShapePropertyPrimitive : int
    {
        Vertex = 0,
        Face = 5,
        Polygon = 8,
    }

    public enum DividedShapePropertyPrimitiveSubObject : int
    {
        /// <summary>
        /// This key takes a DividedShapePropertyPrimitive value.
        /// </summary>
        DividedShapeProperty_DividedPropertyPrimitive=95617074,
    }
}
