/*
 * Gives managed code typed access to a native knob control through its COM interface, covering
 * caption, colours, font, value, pointers, axis, style files and redraw. The interface is imported
 * and IUnknown-based, so calls bind by vtable position in declaration order, and reordering,
 * adding or removing members breaks every later call. InternalCall leaves each body to the
 * runtime's COM wrapper. Strings cross as BSTRs, object values as VARIANTs and interface returns
 * as wrapped COM pointers. PreserveSig is never set, so a failing HRESULT surfaces as a managed
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace CWUIControlsLib;

/// <summary>
/// The GUID is the interface identifier the runtime uses when it queries the native object on a
/// cast, so it must match the native definition exactly.
/// </summary>
[ComImport]
[Guid("4D79497E-BCBB-4477-9E5C-CBD7284EE8AC")]
[TypeLibType(272)]
[InterfaceType(1)]
public interface _DCWKnob_CI
{
    /// <summary>
    /// The getter is vtable slot 3 and the setter slot 4, after the three IUnknown slots; each
    /// later accessor or method takes the next slot.
    /// </summary>
    [DispId(261)]
    CWPointer_CI ActivePointer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    /// <summary>
    /// Negative DispIds are the standard OLE stock-property identifiers; binding through this
    /// vtable interface does not use them.
    /// </summary>
    [DispId(-518)]
    string Caption
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    [DispId(-512)]
    IFontDisp Font
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    /// <summary>
    /// Colours are 32-bit unsigned values tagged OLE_COLOR for type-library tools, and the number
    /// passes through unchanged.
    /// </summary>
    [DispId(263)]
    [ComAliasName("stdole.OLE_COLOR")]
    uint CaptionColor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: ComAliasName("stdole.OLE_COLOR")]
        set;
    }

    /// <summary>
    /// There is no setter, so ReadyState takes one slot and cannot be assigned from managed code.
    /// </summary>
    [DispId(-525)]
    int ReadyState
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [DispId(-514)]
    bool Enabled
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(259)]
    CWStatistics_CI Statistics
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [ComAliasName("stdole.OLE_COLOR")]
    [DispId(-501)]
    uint BackColor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: ComAliasName("stdole.OLE_COLOR")]
        set;
    }

    [DispId(262)]
    int ValuePairIndex
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [param: In]
        set;
    }

    /// <summary>
    /// Marshalled as a VARIANT, so any boxed COM-compatible value can be passed in or returned.
    /// </summary>
    [DispId(257)]
    object Value
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(4)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Struct)]
        set;
    }

    [DispId(-513)]
    [ComAliasName("stdole.OLE_COLOR")]
    uint ForeColor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: ComAliasName("stdole.OLE_COLOR")]
        set;
    }

    [DispId(266)]
    bool ImmediateUpdates
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(264)]
    CWShowFocusModes ShowFocusMode
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(268)]
    CWPicture_CI BackgroundImage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(269)]
    bool Windowless
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(272)]
    object IncDecValue
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Struct)]
        set;
    }

    [DispId(273)]
    CWKeyboardModes KeyboardMode
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    /// <summary>
    /// ArcStart and ArcEnd add four slots before Axis, which places the Axis getter at slot 39.
    /// </summary>
    [DispId(274)]
    double ArcStart
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(275)]
    double ArcEnd
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    [DispId(258)]
    CWAxis_CI Axis
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [DispId(260)]
    CWPointers_CI Pointers
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// Methods carry no DispId and bind purely by position, like the properties above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AboutBox();

    /// <summary>
    /// The file name goes in as a BSTR; ImportStyle and ExportStyle share this shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ImportStyle([In][MarshalAs(UnmanagedType.BStr)] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExportStyle([In][MarshalAs(UnmanagedType.BStr)] string FileName);

    /// <summary>
    /// Item is a VARIANT, so any COM-compatible key type marshals; the result comes back wrapped as
    /// CWImage_CI.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CWImage_CI Images([In][MarshalAs(UnmanagedType.Struct)] object Item);

    /// <summary>
    /// Returns the picture through the standard stdole IPictureDisp interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IPictureDisp ControlImage();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh();

    /// <summary>
    /// Takes CWKnobStyles, which marshals as its underlying integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetBuiltinStyle([In] CWKnobStyles Style);

    [DispId(277)]
    CWBindings_CI CWBindings
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
}
