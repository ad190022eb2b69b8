/*
 * Declares the graph control's event interface for COM interop and, beside it, one .NET delegate
 * per event with the same parameter list. The control raises an event by invoking a DISPID on a
 * sink that implements _DCWGraphEvents, so each method's DispId, not its name or order, picks the
 * method that runs. ComImport and Guid tie the interface to an existing COM interface ID, so the
 * Guid must not change. The delegates are hidden from COM and serve .NET code, and their many ref
 * parameters let a handler write values back.
 */
namespace CWUIControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    #region _DCWGraphEvents
    /// <summary>
    /// TypeLibType(4096) is TypeLibTypeFlags.FDispatchable (0x1000) and InterfaceType(2) is
    /// ComInterfaceType.InterfaceIsIDispatch, the same settings the button's event interface gives
    /// by name.
    /// </summary>
    [TypeLibType(4096)]
    [ComImport]
    [Guid("B68DBFAD-16A0-11CE-80BF-0020AF31CEF9")]
    [InterfaceType(2)]
    public interface _DCWGraphEvents
    {
        #region  Click 
        /// <summary>
        /// Click, DblClick, the key and basic mouse events and ReadyStateChange use the stock OLE
        /// event DISPIDs (-600 to -609). The order here, MouseMove before MouseUp before MouseDown,
        /// does not follow those IDs; that does not matter for a dispatch interface, which binds by
        /// ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();
        #endregion

        #region  DblClick 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();
        #endregion

        #region  MouseMove 
        /// <summary>
        /// x and y arrive by value as pixel positions, and Button and Shift as 16-bit values. None
        /// of the three basic mouse events can send a value back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        #endregion

        #region  MouseUp 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        #endregion

        #region  MouseDown 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        #endregion

        #region  KeyDown 
        /// <summary>
        /// KeyCode and KeyAscii are by reference, so a handler can replace the key value the
        /// control gets back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        #endregion

        #region  KeyPress 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        #endregion

        #region  KeyUp 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        #endregion

        #region  CursorChange 
        /// <summary>
        /// CursorIndex is int here but short in the cursor mouse events. XPos and YPos are VARIANTs
        /// the handler must unbox, and bTracking is by reference like every argument of this event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void CursorChange(ref int CursorIndex, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos, ref bool bTracking);
        #endregion

        #region  CursorMouseMove 
        /// <summary>
        /// Every parameter of the cursor, plot and plot-area mouse events is by reference, Button
        /// and Shift included, unlike the basic mouse events, where they are by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void CursorMouseMove(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos, ref short CursorIndex, ref int CursorPart);
        #endregion

        #region  CursorMouseUp 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void CursorMouseUp(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos, ref short CursorIndex, ref int CursorPart);
        #endregion

        #region  CursorMouseDown 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void CursorMouseDown(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos, ref short CursorIndex, ref int CursorPart);
        #endregion

        #region  PlotMouseDown 
        /// <summary>
        /// xData and YData are VARIANTs the handler must unbox. PlotIndex is 16-bit and PointIndex
        /// 32-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void PlotMouseDown(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object YData, ref short PlotIndex, ref int PointIndex);
        #endregion

        #region  PlotMouseMove 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void PlotMouseMove(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object YData, ref short PlotIndex, ref int PointIndex);
        #endregion

        #region  PlotMouseUp 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void PlotMouseUp(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object YData, ref short PlotIndex, ref int PointIndex);
        #endregion

        #region  PlotAreaMouseDown 
        /// <summary>
        /// Plot-area events carry only button, shift state and a VARIANT position, with no index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void PlotAreaMouseDown(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos);
        #endregion

        #region  PlotAreaMouseMove 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void PlotAreaMouseMove(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos);
        #endregion

        #region  PlotAreaMouseUp 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void PlotAreaMouseUp(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos);
        #endregion

        #region  AnnotationChange 
        /// <summary>
        /// AnnotationChange gives the annotation index and part as 32-bit values plus a
        /// by-reference bTracking flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void AnnotationChange(ref int AnnotationIndex, ref int AnnotationPart, ref bool bTracking);
        #endregion

        #region  AnnotationMouseMove 
        /// <summary>
        /// Annotation mouse events pass XPos and YPos as double rather than VARIANT, and both
        /// indices as int, so their handlers need no unboxing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void AnnotationMouseMove(ref short Button, ref short Shift, ref double XPos, ref double YPos, ref int AnnotationIndex, ref int AnnotationPart);
        #endregion

        #region  AnnotationMouseUp 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        void AnnotationMouseUp(ref short Button, ref short Shift, ref double XPos, ref double YPos, ref int AnnotationIndex, ref int AnnotationPart);
        #endregion

        #region  AnnotationMouseDown 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void AnnotationMouseDown(ref short Button, ref short Shift, ref double XPos, ref double YPos, ref int AnnotationIndex, ref int AnnotationPart);
        #endregion

        #region  ReadyStateChange 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-609)]
        void ReadyStateChange();
        #endregion

        #region  CWBindingDataUpdated 
        /// <summary>
        /// 0x116 is 278 and 0x118 is 280, the same IDs the button's event interface gives in
        /// decimal. Ignore is the only by-reference parameter in these two binding events.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x116)]
        void CWBindingDataUpdated(short Index, [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore);
        #endregion

        #region  CWBindingStatusUpdated 
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x118)]
        void CWBindingStatusUpdated(short Index, int Status, int Error, [MarshalAs(UnmanagedType.BStr)] string Message);
        #endregion
    }
    #endregion

    #region _DCWGraphEvents delegates
    /// <summary>
    /// Each delegate repeats its interface method's parameters, ref modifiers and MarshalAs
    /// included, so a handler sees the same values and can write back through the same ref
    /// arguments. ComVisible(false) keeps the delegates out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWGraphEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// As in the interface, KeyCode and KeyAscii are ref, so a handler's change is visible to
    /// whoever invoked the delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWGraphEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// CursorChange keeps CursorIndex as int while the cursor mouse delegates use short, exactly as
    /// the interface does. Changing one side alone would break the match.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWGraphEvents_CursorChangeEventHandler(ref int CursorIndex, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos, ref bool bTracking);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_CursorMouseMoveEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos, ref short CursorIndex, ref int CursorPart);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_CursorMouseUpEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos, ref short CursorIndex, ref int CursorPart);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_CursorMouseDownEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos, ref short CursorIndex, ref int CursorPart);

    /// <summary>
    /// Plot delegates keep xData and YData as ref object, so a handler can replace the boxed value
    /// as well as read it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWGraphEvents_PlotMouseDownEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object YData, ref short PlotIndex, ref int PointIndex);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_PlotMouseMoveEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object YData, ref short PlotIndex, ref int PointIndex);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_PlotMouseUpEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct)] ref object YData, ref short PlotIndex, ref int PointIndex);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_PlotAreaMouseDownEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_PlotAreaMouseMoveEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_PlotAreaMouseUpEventHandler(ref short Button, ref short Shift, [MarshalAs(UnmanagedType.Struct)] ref object XPos, [MarshalAs(UnmanagedType.Struct)] ref object YPos);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_AnnotationChangeEventHandler(ref int AnnotationIndex, ref int AnnotationPart, ref bool bTracking);

    /// <summary>
    /// Annotation mouse delegates take double positions by reference, matching the interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWGraphEvents_AnnotationMouseMoveEventHandler(ref short Button, ref short Shift, ref double XPos, ref double YPos, ref int AnnotationIndex, ref int AnnotationPart);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_AnnotationMouseUpEventHandler(ref short Button, ref short Shift, ref double XPos, ref double YPos, ref int AnnotationIndex, ref int AnnotationPart);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_AnnotationMouseDownEventHandler(ref short Button, ref short Shift, ref double XPos, ref double YPos, ref int AnnotationIndex, ref int AnnotationPart);

    [ComVisible(false)]
    public delegate void _DCWGraphEvents_ReadyStateChangeEventHandler();

    /// <summary>
    /// Data is passed as the CWData interface, and Ignore is the only argument a handler can set.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWGraphEvents_CWBindingDataUpdatedEventHandler(short Index, [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore);

    /// <summary>
    /// Message arrives as a string, and none of this delegate's arguments are by reference, so
    /// nothing flows back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCWGraphEvents_CWBindingStatusUpdatedEventHandler(short Index, int Status, int Error, [MarshalAs(UnmanagedType.BStr)] string Message);
    #endregion
}
