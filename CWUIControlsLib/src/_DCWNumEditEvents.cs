/*
 * Declares the dispatch event interface that a numeric edit COM control fires, so a .NET sink can
 * receive its value, increment button, mouse, key, error and data-binding events. Each method is
 * matched to the control's event by its DispId, not by its name or position. The
 * _DCWNumEditEvents_ delegates in the neighbouring files mirror these signatures for handlers.
 * Arguments marked ref are marshaled by reference, so a handler's assignment to them reaches the
 * caller, while the others are input only.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComImport]
[Guid("17301DA2-C84D-11CF-AE6F-0020AF31CEF9")]
[TypeLibType(4096)]
[InterfaceType(2)]
public interface _DCWNumEditEvents
{
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1)]
    void ValueChanged([MarshalAs(UnmanagedType.Struct)] ref object Value, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(2)]
    void IncDecButtonClicked(bool IncButton);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(3)]
    void ValueChanging([MarshalAs(UnmanagedType.Struct)] ref object NewValue, [MarshalAs(UnmanagedType.Struct)] ref object AttemptedValue, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);

    /// <summary>
    /// Ids -600 to -608 are the standard OLE stock event ids for click, double click, key, mouse
    /// and error events.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-600)]
    void Click();

    [DispId(-601)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void DblClick();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-602)]
    void KeyDown(ref short KeyCode, short Shift);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-603)]
    void KeyPress(ref short KeyAscii);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-605)]
    void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-606)]
    void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [DispId(-607)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [DispId(-604)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void KeyUp(ref short KeyCode, short Shift);

    [DispId(-608)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void Error(short Number, [MarshalAs(UnmanagedType.BStr)] ref string Description, int Scode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string HelpFile, int HelpContext, ref bool CancelDisplay);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(278)]
    void CWBindingDataUpdated(short Index, [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(280)]
    void CWBindingStatusUpdated(short Index, int Status, int Error, [MarshalAs(UnmanagedType.BStr)] string Message);
}
