/*
 * Declares the outgoing event dispinterface of the slide control. A COM event source calls these
 * members through IDispatch by DispId. The events cover pointer values changing and being
 * committed, mouse and keyboard input, ready-state changes and data-binding updates. By-ref
 * parameters give a sink a way to write a value back to the caller before it returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [TypeLibType((short)4096)]
    [Guid("D940E4CA-6079-11CE-88CB-0020AF6845F6")]
    [ComImport]
    [InterfaceType((short)2)]
    public interface _DCWSlideEvents
    {
        /// <summary>
        /// Pointer picks which pointer moved; Value is a by-ref VARIANT with the same signature as
        /// PointerValueCommitted below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PointerValueChanged(int Pointer, [MarshalAs(UnmanagedType.Struct)] ref object Value);

        /// <summary>
        /// Ids -600 to -609 in this interface are the standard OLE stock event ids.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();

        /// <summary>
        /// KeyCode is by reference and Shift by value, so a sink can alter only the key code.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);

        [DispId(-609)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReadyStateChange();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);

        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);

        /// <summary>
        /// x and y carry the OLE pixel-coordinate aliases, so positions are in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(-606)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(-607)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PointerValueCommitted(int Pointer, [MarshalAs(UnmanagedType.Struct)] ref object Value);

        /// <summary>
        /// Ignore is passed by reference, so a sink can set it for the caller to read afterwards.
        /// </summary>
        [DispId(278)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CWBindingDataUpdated(short Index, [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore);

        /// <summary>
        /// Status and Error are plain integers, and Message crosses as a BSTR.
        /// </summary>
        [DispId(280)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CWBindingStatusUpdated(short Index, int Status, int Error, [MarshalAs(UnmanagedType.BStr)] string Message);
    }
}
