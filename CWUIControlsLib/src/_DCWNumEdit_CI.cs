/*
 * Describes a COM vtable interface for a numeric entry control. It has properties for the value,
 * its limits, increment and acceleration, discrete stepping, colours, layout and display format,
 * plus calls to import and export styles and to snapshot the control. Each property or method on
 * an object cast to this type goes through the runtime's COM interop straight to native code. The
 * interface is IUnknown-based (InterfaceType 1), so the order of the declared members fixes their
 * vtable slots. Reordering, inserting or removing a member would make calls land on the wrong
 * native entry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace CWUIControlsLib{
    /// <summary>
    /// ComImport makes the runtime treat this as an existing COM interface; the Guid is what
    /// QueryInterface asks for, so casting a COM object that does not implement that identifier
    /// fails.
    /// </summary>
    [ComImport]
    [TypeLibType((short)272)]
    [Guid("44EFA9A2-F809-4539-9287-19EAA9AB0EAC")]
    [InterfaceType((short)1)]
    public interface _DCWNumEdit_CI
    {
        /// <summary>
        /// -512 is the standard OLE stock id for Font, and TypeLibFunc 4 marks the property as
        /// bindable in the type library.
        /// </summary>
        [DispId(-512)]
        IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)][TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc((short)4)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// -514 is the stock id for Enabled; the accessors still occupy vtable slots in declaration
        /// order.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// UnmanagedType.Struct marshals object as a VARIANT, so any boxed automation type such as
        /// a double or int can be passed; a managed type with no VARIANT form cannot.
        /// </summary>
        [DispId(1)]
        object Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] [TypeLibFunc((short)4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc((short)4)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(2)]
        CWNumEditModes Mode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(3)]
        bool IncDecButtonVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The step for the increment and decrement buttons is also a VARIANT, so it need not share
        /// the type of Value.
        /// </summary>
        [DispId(5)]
        object IncDecValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Minimum and Maximum are separate VARIANT properties; SetMinMax below sends both in one
        /// call instead of two.
        /// </summary>
        [DispId(6)]
        object Minimum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(7)]
        object Maximum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// AccelTime is a plain 32-bit integer, unlike AccelInc, which crosses as a VARIANT.
        /// </summary>
        [DispId(8)]
        int AccelTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(9)]
        object AccelInc { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// OLE_COLOR is a 32-bit colour held here as uint; an RGB colour packs as 0x00BBGGRR, so
        /// pure red is 0x000000FF and pure blue 0x00FF0000.
        /// </summary>
        [DispId(10)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColorText { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(11)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ForeColorText { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(12)]
        CWPositions IncDecButtonPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(13)]
        CWAlignments Alignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(14)]
        CWAppearances Appearance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(15)]
        CWBorderStyles BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(16)]
        bool RangeChecking { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Strings cross as BSTR in both directions; a null managed string marshals as a null BSTR.
        /// </summary>
        [DispId(17)]
        string FormatString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// -517 is the stock id for Text.
        /// </summary>
        [DispId(-517)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(18)]
        bool Discrete { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(19)]
        object DiscreteInterval { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(20)]
        object DiscreteBase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(22)]
        CWNumEditButtonStyles ButtonStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// ButtonColor uses the same OLE_COLOR packing as the text colours above.
        /// </summary>
        [DispId(23)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ButtonColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

        /// <summary>
        /// -501 is the stock BackColor id, declared after the control-specific colours, so its
        /// vtable slot follows them.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }

        /// <summary>
        /// Has no DispId; in this vtable interface only its position matters. Both limits cross as
        /// VARIANTs in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMinMax([In] [MarshalAs(UnmanagedType.Struct)] object Minimum, [In] [MarshalAs(UnmanagedType.Struct)] object Maximum);

        /// <summary>
        /// FileName crosses as a BSTR; ExportStyle below takes the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportStyle([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportStyle([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The picture is returned through the OLE IPictureDisp interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPictureDisp ControlImage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// Get-only, so the CWBindings_CI object is reachable only by reading it.
        /// </summary>
        [DispId(277)]
        CWBindings_CI CWBindings { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
