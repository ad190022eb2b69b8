/*
 * Declares the dispatch-only COM event interface for an up-down control. It covers value change,
 * up and down clicks, mouse events and the OLE drag-and-drop events, with a delegate type for each
 * event so managed code can handle them.
 */
namespace MSComCtl2
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// This interface is IDispatch-only, so the control raises each event by its DispId.
    /// Renumbering a member would disconnect any handler attached to it.
    /// </summary>
    [GuidAttribute("603C7E7F-87C2-11D1-8BE3-0000F8754DA1")]
    [TypeLibTypeAttribute(((short)(4112)))]
    [InterfaceTypeAttribute(((short)(2)))]
    [ComImport()]
    public interface DUpDownEvents
    {
        
        /// <summary>
        /// Change, DownClick and UpClick take no arguments, so a handler only learns which event
        /// occurred.
        /// </summary>
        [PreserveSigAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void Change();
        
        [PreserveSigAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void DownClick();
        
        [PreserveSigAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        void UpClick();
        
        /// <summary>
        /// The mouse events reuse the standard OLE DispIds -605 to -607. Button and Shift are by
        /// value, so handlers cannot alter them.
        /// </summary>
        [PreserveSigAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, [ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        [PreserveSigAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-606)]
        void MouseMove(short Button, short Shift, [ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        [PreserveSigAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-607)]
        void MouseUp(short Button, short Shift, [ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// The drag events use DispIds 1550 to 1555, the same numbers as in the month-view event
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [DispId(1550)]
        void OLEStartDrag([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int AllowedEffects);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [DispId(1551)]
        void OLEGiveFeedback([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [DispId(1552)]
        void OLESetData([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref short DataFormat);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [DispId(1553)]
        void OLECompleteDrag([In, Out] ref int Effect);
        
        /// <summary>
        /// OLEDragOver passes its seven arguments in and out by reference, so a handler's change to
        /// Effect returns to the control. OLEDragDrop follows the same pattern without State.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [DispId(1554)]
        void OLEDragOver([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y, [In, Out] ref short State);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        [DispId(1555)]
        void OLEDragDrop([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
    }
}
