/*
 * Declares managed views of native COM user-interface types: caption, binding and
 * binding-collection interfaces, a button control class, and integer enums exchanged with them.
 * Every member is an extern InternalCall with no managed body, so each call goes through runtime
 * COM interop, and the marshalling attributes decide how strings, VARIANTs and interface pointers
 * cross over. The _CI interfaces derive from IUnknown and are called through the vtable in
 * declaration order. The matching dispatch interfaces go through IDispatch::Invoke, where only the
 * DispIds matter. Disabling warning 1591 stops the compiler from reporting public members that
 * have no XML documentation.
 */
#pragma warning disable 1591

namespace CWUIControlsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;


    /// <summary>
    /// Because this interface is IUnknown-based, each member is bound to a vtable slot by its
    /// position in the declaration, not by its DispId. Inserting, removing or reordering members
    /// here would send calls to the wrong native function. Without PreserveSig, a failing HRESULT
    /// is thrown as an exception, and each getter's value comes from the native out parameter.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [Guid("21029DFC-CEAC-4D04-ABD1-BB7281F7FBED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWCaption_CI
    {
        /// <summary>
        /// BStr marshalling turns the managed string into a BSTR on set and turns the returned BSTR
        /// back into a managed string on get.
        /// </summary>
        [DispId(0x00000001)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x00000002)]
        double XCoordinate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x00000003)]
        double YCoordinate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// ComAliasName only records the OLE_COLOR alias for tools; the value crosses as a plain
        /// 32-bit unsigned integer.
        /// </summary>
        [DispId(0x00000004)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        /// <summary>
        /// The font is passed as an IFontDisp interface pointer, so any object assigned here must
        /// expose that COM interface.
        /// </summary>
        [DispId(0x00000005)]
        stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x00000006)]
        CWAlignments Alignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x00000007)]
        double Angle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// It takes both coordinates in one call. With no DispId, its place after Angle is what
        /// fixes its vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCoordinates([In] double XCoordinate, [In] double YCoordinate);
    }

    /// <summary>
    /// The dispatch twin of CWCaption_CI. Calls are resolved by DispId at run time, so declaration
    /// order does not matter here, but every id must match the native object's.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("_Text"), Guid("A483B4F5-16E8-4859-A9C5-ABD34E38200D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CWCaption
    {
        [DispId(0x00000001)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000001)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000001)] set; }

        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE, and the type's DefaultMember names this property.
        /// A late-bound read of the object's default value therefore returns the caption text.
        /// </summary>
        [DispId(0)]
        string _Text { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }

        [DispId(0x00000002)]
        double XCoordinate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000002)] set; }

        [DispId(0x00000003)]
        double YCoordinate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000003)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000003)] set; }

        [DispId(0x00000004)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint Color { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000004)] set; }

        [DispId(0x00000005)]
        stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000005)] set; }

        [DispId(0x00000006)]
        CWAlignments Alignment { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000006)] set; }

        [DispId(0x00000007)]
        double Angle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000007)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000007)] set; }

        /// <summary>
        /// PreserveSig on a void method means no HRESULT is turned into a return value here.
        /// </summary>
        [DispId(0x00000008)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetCoordinates(double XCoordinate, double YCoordinate);
    }

    /// <summary>
    /// Vtable interface for a single binding. Slot order again follows declaration order, so the
    /// non-sequential DispIds do not affect calls made through it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BC6C02BD-8F0C-4724-8756-FD01D57D80A3")]
    public interface CWBinding_CI
    {
        [DispId(0x00000002)]
        string BindProperty { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x00000003)]
        string URL { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(5)]
        CWDSAccessModes AccessMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Get-only, like Status, DataUpdated, LastError, StatusUpdated and LastMessage. Assigning
        /// to any of these will not compile.
        /// </summary>
        [DispId(7)]
        string ActualURL { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(8)]
        CWDSStatus Status { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(9)]
        bool DataUpdated { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(10)]
        int LastError { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x0000000B)]
        bool StatusUpdated { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(12)]
        bool AutoConnect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(13)]
        string LastMessage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x00000011)]
        int TimerInterval { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x00000012)]
        bool DataUpdatedEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x00000013)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The argument is marshalled as IDispatch, so the object passed must expose a dispatch
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBindObject([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// The URL and the access mode are passed as arguments here rather than read from the URL
        /// and AccessMode properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectTo([In, MarshalAs(UnmanagedType.BStr)] string URL, [In] CWDSAccessModes AccessMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();

        /// <summary>
        /// Each Optional parameter is marshalled as a VARIANT. A C# caller may leave any of them
        /// out, and interop then passes a missing-argument VARIANT for each one omitted. How the
        /// native side reads them is not set here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SelectURL([In, Optional, MarshalAs(UnmanagedType.Struct)] object startURL, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Title, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options, [Optional, MarshalAs(UnmanagedType.Struct), In] object Filters);
    }

    /// <summary>
    /// Vtable collection of bindings. DefaultMember marks Item as the default member for callers
    /// that honour it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), Guid("18915301-AA28-4B76-962C-ABE5971F7259"), DefaultMember("Item"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CWBindings_CI
    {
        [DispId(0x00000100)]
        short Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The key is sent as a VARIANT. Which kinds of value are accepted, and how they are
        /// matched, is decided by the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWBinding_CI Item([In, MarshalAs(UnmanagedType.Struct)] object Item);

        /// <summary>
        /// EnumeratorToEnumVariantMarshaler wraps the native IEnumVARIANT in a managed IEnumerator,
        /// so foreach can walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        /// <summary>
        /// Returns the new binding through its vtable interface, not the dispatch one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWBinding_CI Add();
    }

    /// <summary>
    /// Dispatch version of the bindings collection. Members are matched to native methods by
    /// DispId, not by order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Item"), Guid("6F7EA122-D1A1-11D2-A4EE-00A024D63828")]
    public interface CWBindings
    {
        [DispId(0x00000100)]
        short Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000100)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x00000100)] set; }

        /// <summary>
        /// DispId 0 makes Item the default value member, so late-bound indexing such as bindings(1)
        /// resolves to it.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWBinding Item([MarshalAs(UnmanagedType.Struct)] object Item);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, which late-bound callers query to enumerate
        /// the collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x101)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Element);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x103)]
        void RemoveAll();

        /// <summary>
        /// Add's id falls between those of Remove and RemoveAll. Dispatch binds by id, so the
        /// declaration order is harmless, but these ids must not be renumbered.
        /// </summary>
        [DispId(0x102), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWBinding Add();
    }

    /// <summary>
    /// Values start at 1. default(CWButtonModes), which is 0, therefore matches no named mode.
    /// </summary>
    public enum CWButtonModes
    {
        cwModeSwitchWhenPressed = 1,
        cwModeSwitchUntilReleased = 2,
        cwModeIndicator = 3
    }


    /// <summary>
    /// Values run without gaps from 0 to 26 and cross to native code as integers. Casting an int
    /// outside that range is not checked on the managed side.
    /// </summary>
    public enum CWButtonStyles
    {

        cwButtonStyleVToggle = 0,
        cwButtonStyleHToggle = 1,
        cwButtonStyleSquareLED = 2,
        cwButtonStyleSquareStarLED = 3,
        cwButtonStyleRoundLED = 4,
        cwButtonStyleRoundStarLED = 5,
        cwButtonStyleRoundPushButton = 6,
        cwButtonStyleSquarePushButton = 7,
        cwButtonStyleV3dSlide = 8,
        cwButtonStyleH3dSlide = 9,
        cwButtonStyleVSlide = 10,
        cwButtonStyleHSlide = 11,
        cwButtonStyleToggleOnOff = 12,
        cwButtonStyleCommandOk = 13,
        cwButtonStyleBitmap = 14,
        cwButtonStyle3DVToggle = 15,
        cwButtonStyle3DHToggle = 16,
        cwButtonStyle3DSquareLED = 17,
        cwButtonStyle3DRoundLED = 18,
        cwButtonStyle3DPushButton = 19,
        cwButtonStyle3DVRocker = 20,
        cwButtonStyle3DHRocker = 21,
        cwButtonStyle3DVSlideSwitch = 22,
        cwButtonStyle3DHSlideSwitch = 23,
        cwButtonStyle3DToggleOnOff = 24,
        cwButtonStyle3DCommandOk = 25,
        cwButtonStyle3DBitmap = 26
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("_Value"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("D940E4BE-6079-11CE-88CB-0020AF6845F6"), ComSourceInterfaces("CWUIControlsLib._DCWButtonEvents\0\0")]
    public partial class CWButtonClass : _DCWButton, CWButton, _DCWButtonEvents_Event
    {
        /// <summary>
        /// Every member of this class is extern and forwards to the native control that the class
        /// stands for. SetBuiltinStyle sends the CWButtonStyles value as its integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(15)]
        public virtual extern void SetBuiltinStyle(CWButtonStyles Style);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The file name crosses as a BSTR, and the native control reads the file. Its existence
        /// and format are not checked here.
        /// </summary>
        [DispId(0x202), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ImportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Same marshalling as ImportStyle, but the native control writes the style to the named
        /// file.
        /// </summary>
        [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ExportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Item is sent as a VARIANT. The result is a CWImage interface pointer from the control's
        /// on-state image set; OffImages does the same for the off state.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CWImage OnImages([MarshalAs(UnmanagedType.Struct)] object Item);

        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CWImage OffImages([MarshalAs(UnmanagedType.Struct)] object Item);

        /// <summary>
        /// Returns the control's image as an IPictureDisp interface pointer.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.IPictureDisp ControlImage();

        /// <summary>
        /// DispId -550 is the standard DISPID_REFRESH.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-550)]
        public virtual extern void Refresh();
    }

    /// <summary>
    /// Selects which coordinate system a position is given in.
    /// </summary>
    public enum CWCoordinateTypes
    {
        cwAxesCoordinates = 0,
        cwScreenCoordinates = 1,
        cwPlotAreaCoordinates = 2
    }

    /// <summary>
    /// Border style values passed to native controls as integers.
    /// </summary>
    public enum CWBorderStyles
    {
        cwuiBorderStyleNone = 0,
        cwuiBorderStyleFixedSingle = 1,
        cwuiBorderStyle3D = 2
    }

    /// <summary>
    /// Chart style values, strip or scope, passed as integers.
    /// </summary>
    public enum CWChartStyles
    {
        cwChartStrip = 0,
        cwChartScope = 1
    }

    /// <summary>
    /// The values follow x + 3 * y, where x and y are 0 for none, 1 for minor and 2 for major. For
    /// example, MajorXMinorY is 2 + 3 * 1 = 5, and MinorXMajorY is 1 + 3 * 2 = 7.
    /// </summary>
    public enum CWCrosshairStyles
    {
        cwCrosshairNone = 0,
        cwCrosshairMinorX = 1,
        cwCrosshairMajorX = 2,
        cwCrosshairMinorY = 3,
        cwCrosshairMinorXMinorY = 4,
        cwCrosshairMajorXMinorY = 5,
        cwCrosshairMajorY = 6,
        cwCrosshairMinorXMajorY = 7,
        cwCrosshairMajorXMajorY = 8
    }
}

#pragma warning restore 1591
