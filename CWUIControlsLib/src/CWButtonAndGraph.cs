/*
 * Declares two COM interop interfaces through which managed code drives a native button control
 * and a native graph control. Neither has a managed body, so every member call is forwarded by the
 * runtime to the COM object behind the reference. The button interface is bound by vtable slot, so
 * each member's position is its contract. The graph interface is late-bound through IDispatch, so
 * each member's DispId is its contract. Strings cross as BSTRs, colors as 32-bit OLE_COLOR values
 * and loosely typed data as VARIANTs.
 */
namespace CWUIControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// Because the interface derives from IUnknown, the runtime calls members by vtable slot in
    /// declaration order, and each property takes a getter slot and then a setter slot. Inserting,
    /// removing or reordering any member shifts every later slot and calls the wrong native
    /// function. The DispIds here are metadata only. FHidden hides the interface from type-library
    /// browsers, and FOleAutomation limits its signatures to automation-compatible types.
    /// </summary>
    [Guid("57FC8B21-CA0A-40BB-A616-0707990735E2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _DCWButton_CI
    {
        /// <summary>
        /// KeyboardMode and the other enum-typed properties pass their underlying integer, so the
        /// managed enum values must match the ones the native control expects.
        /// </summary>
        [DispId(20)]
        CWKeyboardModes KeyboardMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The negative DispIds on Enabled, Font, BackColor, Caption and ReadyState are the
        /// standard OLE stock-property identifiers, so containers that know stock properties
        /// recognise them.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Font crosses as an IFontDisp interface pointer. TypeLibFunc value 4 is
        /// TypeLibFuncFlags.FBindable, which marks the property as bindable.
        /// </summary>
        [DispId(-512)]
        IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// OLE_COLOR is held as a uint in the layout 0x00BBGGRR, so pure red is 0x000000FF and pure
        /// blue is 0x00FF0000. A value with the high bit set, such as 0x80000005, names a system
        /// color by index instead of an RGB triple. The same layout applies to every color property
        /// below.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(1)]
        CWButtonModes Mode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(-518)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Value carries the same bindable flag as Font. As with every setter on this interface,
        /// the new value goes straight to the native control with no managed-side check.
        /// </summary>
        [DispId(2)]
        bool Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 4)] [param: In] set; }

        [DispId(3)]
        string OnText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        string OffText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(5), ComAliasName("stdole.OLE_COLOR")]
        uint OnColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(6), ComAliasName("stdole.OLE_COLOR")]
        uint OffColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(7), ComAliasName("stdole.OLE_COLOR")]
        uint OnTextColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(8), ComAliasName("stdole.OLE_COLOR")]
        uint OffTextColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(9), ComAliasName("stdole.OLE_COLOR")]
        uint CaptionColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        /// <summary>
        /// OnImage, OffImage and BackgroundImage exchange interface pointers, and a null reference
        /// crosses as a null pointer.
        /// </summary>
        [DispId(10)]
        CWPicture_CI OnImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(11)]
        CWPicture_CI OffImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(12)]
        bool ImmediateUpdates { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(13)]
        CWShowFocusModes ShowFocusMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(14)]
        CWPicture_CI BackgroundImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(16)]
        bool Windowless { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// ReadyState has only a getter, so it occupies a single slot and the methods that follow
        /// start in the next one.
        /// </summary>
        [DispId(-525)]
        int ReadyState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// These methods carry no DispId, which is harmless on a vtable-bound interface because the
        /// slot selects the native function. PreserveSig is not set, so a failing HRESULT from
        /// SetBuiltinStyle, ImportStyle, ExportStyle or any later method is thrown as a
        /// COMException rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBuiltinStyle([In] CWButtonStyles Style);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImportStyle([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportStyle([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// OnImages and OffImages take their selector as a VARIANT, so an integer, a string or
        /// another automation value can be passed; how it is read is up to the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWImage_CI OnImages([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWImage_CI OffImages([In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// ControlImage returns an IPictureDisp, which the runtime wraps in a runtime-callable
        /// wrapper for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPictureDisp ControlImage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();

        /// <summary>
        /// CWBindings is reached by its slot after Refresh, not by DispId 277, so new members must
        /// be appended after it to keep every existing slot in place.
        /// </summary>
        [DispId(277)]
        CWBindings_CI CWBindings { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// This is a pure dispinterface: every call goes through IDispatch::Invoke with the member's
    /// DispId. Declaration order does not matter, but each DispId must match the native control's.
    /// </summary>
    [Guid("B68DBFAC-16A0-11CE-80BF-0020AF31CEF9"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCWGraph
    {
        /// <summary>
        /// Every plotting and charting argument is marshaled as a VARIANT, so arrays travel as
        /// SAFEARRAYs and scalars as their automation types. An omitted optional flag is sent from
        /// C# as Type.Missing, which marshals as a VARIANT marking the argument as not supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void PlotXvsY([MarshalAs(UnmanagedType.Struct)] object xData, [MarshalAs(UnmanagedType.Struct)] object YData, [Optional, MarshalAs(UnmanagedType.Struct)] object bPlotPerRow);
        /// <summary>
        /// PlotY's three optional arguments are positional. To give xInc without xFirst, pass
        /// Type.Missing for xFirst or use named arguments.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlotY([MarshalAs(UnmanagedType.Struct)] object YData, [Optional, MarshalAs(UnmanagedType.Struct)] object xFirst, [Optional, MarshalAs(UnmanagedType.Struct)] object xInc, [MarshalAs(UnmanagedType.Struct), Optional] object bPlotPerRow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void PlotXY([MarshalAs(UnmanagedType.Struct)] object XYData, [Optional, MarshalAs(UnmanagedType.Struct)] object bPlotPerRow);
        /// <summary>
        /// Unlike PlotY, ChartY has no xFirst argument, so its second positional argument is xInc.
        /// Copying a PlotY call positionally would send a first value where an increment is
        /// expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        void ChartY([MarshalAs(UnmanagedType.Struct)] object YData, [MarshalAs(UnmanagedType.Struct), Optional] object xInc, [Optional, MarshalAs(UnmanagedType.Struct)] object bChartPerRow);
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChartXY([MarshalAs(UnmanagedType.Struct)] object XYData, [Optional, MarshalAs(UnmanagedType.Struct)] object bChartPerRow);
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChartXvsY([MarshalAs(UnmanagedType.Struct)] object xData, [MarshalAs(UnmanagedType.Struct)] object YData, [MarshalAs(UnmanagedType.Struct), Optional] object bChartPerRow);
        /// <summary>
        /// DispIds -550 and -552 are the standard OLE identifiers for Refresh and AboutBox.
        /// </summary>
        [DispId(-550), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearData();
        /// <summary>
        /// ImportStyle uses DispId 514 and ExportStyle uses 513, so the later declaration has the
        /// lower identifier. Dispatch goes by identifier, so these numbers, not the order, must
        /// match the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(514)]
        void ImportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(513), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Images takes its selector as a VARIANT, like the button's OnImages. Its result, like
        /// ControlImage's, is an interface pointer wrapped for managed use.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWImage Images([MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPictureDisp ControlImage();
    }
}
