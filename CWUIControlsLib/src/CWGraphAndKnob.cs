#pragma warning disable 1591

namespace CWUIControlsLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// With ComImport and InterfaceIsIUnknown, the runtime calls through the native vtable, so
    /// members must stay in exactly this order. Inserting or moving one shifts every later slot and
    /// sends calls to the wrong native function. The TypeLibType flags describe the type and do not
    /// change how calls are dispatched.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("423E10C9-B6C5-45E0-8B5E-9DED0A6B2FDA")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    public interface _DCWGraph_CI
    {
        
        /// <summary>
        /// Negative DispIds are OLE's reserved ids for standard properties. On this vtable
        /// interface the DispId does not route calls; position does. The getter is slot 3 and the
        /// setter slot 4, right after the three IUnknown slots.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Colors travel as uint under the stdole OLE_COLOR alias. ComAliasName only records that
        /// alias and does not alter the value passed.
        /// </summary>
        [DispId(1)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint PlotAreaColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// MarshalAs Interface passes the picture as a COM interface pointer in both directions.
        /// </summary>
        [DispId(2)]
        CWPicture_CI PlotAreaImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(3)]
        CWGraphTrackModes TrackMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// FHidden on both accessors marks them hidden in type-library terms. It does not stop C#
        /// code from calling them.
        /// </summary>
        [DispId(-512)]
        stdole.IFontDisp Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            set;
        }

        /// <summary>
        /// This property has only a getter, so it takes one vtable slot rather than two. Adding a
        /// setter would shift every member that follows.
        /// </summary>
        [DispId(4)]
        CWPlot_CI PlotTemplate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(5)]
        CWChartStyles ChartStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(6)]
        int ChartLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(7)]
        CWPicture_CI GraphFrameImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(8)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint GraphFrameColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(9)]
        bool ImmediateUpdates
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Strings cross as BSTR. In on the setter means the value is only sent to the control, not
        /// marshaled back.
        /// </summary>
        [DispId(-518)]
        string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Getter only, so one slot.
        /// </summary>
        [DispId(-525)]
        int ReadyState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(20)]
        bool Windowless
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(22)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint CaptionColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(24)]
        CWKeyboardModes KeyboardMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(31)]
        double DefaultxInc
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(32)]
        double DefaultxFirst
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(33)]
        bool DefaultPlotPerRow
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Write-only, with one slot. Struct marshaling sends the object as a VARIANT, so arrays
        /// and scalars fit the same parameter.
        /// </summary>
        [DispId(34)]
        object YDataAppend
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(35)]
        object XYDataAppend
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Like YDataAppend, YData and XYData are setter-only VARIANT properties.
        /// </summary>
        [DispId(36)]
        object YData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(37)]
        object XYData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(38)]
        CWGraphFrameStyles GraphFrameStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DispIds are out of numeric order here: AnnotationTemplate (40) comes before Plots (10)
        /// and Axes (11). Declaration order, not DispId, fixes the slot, so this sequence must not
        /// be sorted.
        /// </summary>
        [DispId(40)]
        CWAnnotation_CI AnnotationTemplate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(10)]
        CWPlots_CI Plots
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(11)]
        CWAxes_CI Axes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// PlotXvsY, PlotY and PlotXY carry no DispId; their position alone identifies them.
        /// bPlotPerRow is Optional: a C# caller may omit it, and an omitted object argument is
        /// passed as Type.Missing, which marshals as a missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PlotXvsY(
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object xData, 
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object YData, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object bPlotPerRow);
        
        /// <summary>
        /// There are three trailing optionals, filled by position. Supplying xInc without xFirst
        /// needs a named argument, for example PlotY(data, xInc: 0.5).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PlotY(
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object YData, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object xFirst, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object xInc, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object bPlotPerRow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PlotXY(
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object XYData, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object bPlotPerRow);
        
        /// <summary>
        /// Cursors (DispId 15) sits between methods, which again shows that slot order follows
        /// declaration order.
        /// </summary>
        [DispId(15)]
        CWCursors_CI Cursors
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The Chart methods take VARIANT data like the Plot ones, but with bChartPerRow. ChartY
        /// has no xFirst parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChartY(
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object YData, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object xInc, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object bChartPerRow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChartXY(
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object XYData, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object bChartPerRow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChartXvsY(
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object xData, 
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object YData, 
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object bChartPerRow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearData();
        
        /// <summary>
        /// ImportStyle and ExportStyle each send a single in-only BSTR file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportStyle(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportStyle(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);
        
        /// <summary>
        /// Item is any object marshaled as a VARIANT, and the result returns as an interface
        /// pointer typed CWImage_CI.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWImage_CI Images(
            [In()]
            [MarshalAs(UnmanagedType.Struct)]
            object Item);
        
        /// <summary>
        /// Returns the control's picture as stdole.IPictureDisp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.IPictureDisp ControlImage();
        
        [DispId(277)]
        CWBindings_CI CWBindings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Annotations (DispId 39) follows CWBindings (DispId 277), so the order again is not
        /// numeric.
        /// </summary>
        [DispId(39)]
        CWAnnotations_CI Annotations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// Refresh is the last declared slot. A new member belongs after it only if the native
        /// vtable has it there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }

    /// <summary>
    /// ComVisible false keeps these handler types out of COM. The parameters match
    /// _DCWKnobEvents.CWBindingDataUpdated, including ref bool Ignore, through which a handler can
    /// hand a value back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWKnobEvents_CWBindingDataUpdatedEventHandler(short Index,
    [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore) ;

    /// <summary>
    /// Matches CWBindingStatusUpdated; Message arrives as a BSTR marshaled to string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWKnobEvents_CWBindingStatusUpdatedEventHandler(short Index,
    int Status, int Error,[MarshalAs(UnmanagedType.BStr)] string Message) ;

    /// <summary>
    /// Click and DblClick take no arguments, matching the parameterless knob events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWKnobEvents_ClickEventHandler() ;

    [ComVisible(false)]
    public delegate void _DCWKnobEvents_DblClickEventHandler() ;

    /// <summary>
    /// KeyCode is ref so that a handler's change can flow back; Shift is by value, as in the event
    /// method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWKnobEvents_KeyDownEventHandler(ref short KeyCode,
    short Shift) ;

    /// <summary>
    /// InterfaceIsIDispatch makes each call go through IDispatch by DispId. Unlike the graph
    /// interface, member order does not matter here, but every DispId must match the control's.
    /// </summary>
    [ComImport()]
    [Guid("D940E4D3-6079-11CE-88CB-0020AF6845F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [DefaultMember("_Value")]
    public interface _DCWKnob
    {
        
        /// <summary>
        /// Negative ids such as -552 and -550 are OLE's reserved standard ids. Positive ones like
        /// 514 and 270 are the control's own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(514)]
        void ImportStyle(
            [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(513)]
        void ExportStyle(
            [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Returns CWImage here, where the graph interface returns CWImage_CI, so results from the
        /// two calls are different managed types.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(270)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWImage Images(
            [MarshalAs(UnmanagedType.Struct)] object Item);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(271)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.IPictureDisp ControlImage();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-550)]
        void Refresh();
        
        /// <summary>
        /// Style is passed as a CWKnobStyles value under DispId 267.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(267)]
        void SetBuiltinStyle(CWKnobStyles Style);
    }

    /// <summary>
    /// The source interface the knob fires events through, by DispId, on a sink that implements it.
    /// A sink must implement every member, and a DispId that does not match what the control fires
    /// leaves that event unhandled.
    /// </summary>
    [ComImport()]
    [Guid("D940E4D4-6079-11CE-88CB-0020AF6845F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DCWKnobEvents
    {
        
        /// <summary>
        /// Value is a ref VARIANT, so a sink may write a different value back. Pointer is an int
        /// passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PointerValueChanged(int Pointer,
            [MarshalAs(UnmanagedType.Struct)] ref object Value);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();
        
        /// <summary>
        /// Same parameter shape as the KeyDown delegate above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-609)]
        void ReadyStateChange();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// x and y are int under the OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases, so positions come
        /// in pixels. The same holds for MouseMove and MouseUp.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown(short Button, short Shift,
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x,
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short Button, short Shift,
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x,
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp(short Button, short Shift,
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x,
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Same shape as PointerValueChanged, with DispId 2 in place of 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void PointerValueCommitted(int Pointer,
            [MarshalAs(UnmanagedType.Struct)] ref object Value);
        
        /// <summary>
        /// Ignore is ref bool, giving a sink a way to answer; the delegate of the same name mirrors
        /// this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(278)]
        void CWBindingDataUpdated(short Index,
            [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore);
        
        /// <summary>
        /// All four arguments are by value; Message is a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(280)]
        void CWBindingStatusUpdated(short Index, int Status, int Error,
            [MarshalAs(UnmanagedType.BStr)] string Message);
    }
    #pragma warning restore 1591
}
