/*
 * _DCWButton is the IDispatch interface through which the button's properties and methods are
 * invoked by DISPID. _DCWButtonEvents is the dispatch interface the control calls back on for
 * input, value and binding events. CWButton joins the property interface with the event-side
 * _DCWButtonEvents_Event, and CWButtonClass repeats each property as a virtual extern member with
 * no C# body. Because calls bind by DISPID, a member's DispId, not its name or position, decides
 * what the control does.
 */
namespace CWUIControlsLib
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    // Dispatch interface of the button control, its event interfaces and the coclass
    // interface, with the members the button wrapper (AxCWButton) and its event
    // multicaster use. CWButtonClass implements them; its extern properties stand here.

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Value")]
    public interface _DCWButton
    {
        /// <summary>
        /// The negative DispIds on Enabled, Font, BackColor, Caption and ReadyState are the
        /// standard OLE stock property IDs and must keep those values.
        /// </summary>
        [DispId(-514)] bool Enabled { get; set; }
        [DispId(-512)] IFontDisp Font { get; set; }
        /// <summary>
        /// OLE_COLOR held as uint: with a high byte of 0, the low three bytes are 0x00BBGGRR, so
        /// pure red is 0x000000FF. A high byte of 0x80 names a system color index instead.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")] uint BackColor { get; set; }
        [DispId(1)] CWButtonModes Mode { get; set; }
        [DispId(-518)] string Caption { get; set; }
        /// <summary>
        /// Value (DispId 2) and _Value (DispId 0) are separate entries. DISPID 0 is the COM
        /// default-value ID, and DefaultMember("_Value") makes _Value the default member on the
        /// .NET side too.
        /// </summary>
        [DispId(2)] bool Value { get; set; }
        [DispId(0)] bool _Value { get; set; }
        [DispId(3)] string OnText { get; set; }
        [DispId(4)] string OffText { get; set; }
        [DispId(5), ComAliasName("stdole.OLE_COLOR")] uint OnColor { get; set; }
        [DispId(6), ComAliasName("stdole.OLE_COLOR")] uint OffColor { get; set; }
        [DispId(7), ComAliasName("stdole.OLE_COLOR")] uint OnTextColor { get; set; }
        [DispId(8), ComAliasName("stdole.OLE_COLOR")] uint OffTextColor { get; set; }
        [DispId(9), ComAliasName("stdole.OLE_COLOR")] uint CaptionColor { get; set; }
        /// <summary>
        /// OnImage, OffImage and BackgroundImage use this library's CWPictureDisp, not stdole's
        /// IPictureDisp, which ControlImage returns.
        /// </summary>
        [DispId(10)] CWPictureDisp OnImage { get; set; }
        [DispId(11)] CWPictureDisp OffImage { get; set; }
        [DispId(12)] bool ImmediateUpdates { get; set; }
        [DispId(13)] CWShowFocusModes ShowFocusMode { get; set; }
        [DispId(14)] CWPictureDisp BackgroundImage { get; set; }
        [DispId(16)] bool Windowless { get; set; }
        /// <summary>
        /// ReadyState holds an OLE READYSTATE value, where 4 means complete. ReadyStateChange in
        /// the event interface reports changes to it.
        /// </summary>
        [DispId(-525)] int ReadyState { get; set; }
        [DispId(20)] CWKeyboardModes KeyboardMode { get; set; }
        [DispId(277)] CWBindings CWBindings { get; }

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetBuiltinStyle(CWButtonStyles Style);
        /// <summary>
        /// -552 is the stock AboutBox DISPID, and Refresh below uses the stock -550.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
        /// <summary>
        /// Style import and export take a file path as a BSTR. ImportStyle is 0x202 (514) and
        /// ExportStyle 0x201 (513), so by ID the export comes first.
        /// </summary>
        [DispId(0x202), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ImportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ExportStyle([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWImage OnImages([MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CWImage OffImages([MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPictureDisp ControlImage();
        [DispId(-550), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Refresh();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCWButtonEvents
    {
        /// <summary>
        /// Click through ReadyStateChange use the standard stock event DISPIDs, -600 to -609, so
        /// these values must not change.
        /// </summary>
        [DispId(-600), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Click();
        [DispId(-601), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DblClick();
        /// <summary>
        /// KeyCode travels by reference, so a value a handler writes is returned to the control.
        /// Shift is by value.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyDown(ref short KeyCode, short Shift);
        [DispId(-603), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyPress(ref short KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp(ref short KeyCode, short Shift);
        [DispId(-605), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-606), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-609), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ReadyStateChange();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ValueChanged(bool Value);
        /// <summary>
        /// Ignore is by reference, so a handler's change comes back to the control. Data arrives as
        /// the CWData interface and Index as a 16-bit number.
        /// </summary>
        [DispId(278), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CWBindingDataUpdated(short Index, [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore);
        /// <summary>
        /// Status and Error arrive as 32-bit values and Message as a BSTR. 280 is 0x118, the same
        /// ID the graph's event interface gives this event in hex.
        /// </summary>
        [DispId(280), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CWBindingStatusUpdated(short Index, int Status, int Error, [MarshalAs(UnmanagedType.BStr)] string Message);
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DCWButtonEvents_Event
    {
    }

    /// <summary>
    /// CWButton adds nothing of its own; it is one type that carries both the property interface
    /// and the event-side interface.
    /// </summary>
    public interface CWButton : _DCWButton, _DCWButtonEvents_Event
    {
    }

    public partial class CWButtonClass
    {
        /// <summary>
        /// These extern properties have no C# body. Their names and types follow _DCWButton one for
        /// one and in the same order, all 23 of them, so a property added to one list needs its
        /// twin in the other.
        /// </summary>
        public virtual extern bool Enabled { get; set; }
        public virtual extern IFontDisp Font { get; set; }
        public virtual extern uint BackColor { get; set; }
        public virtual extern CWButtonModes Mode { get; set; }
        public virtual extern string Caption { get; set; }
        public virtual extern bool Value { get; set; }
        public virtual extern bool _Value { get; set; }
        public virtual extern string OnText { get; set; }
        public virtual extern string OffText { get; set; }
        public virtual extern uint OnColor { get; set; }
        public virtual extern uint OffColor { get; set; }
        public virtual extern uint OnTextColor { get; set; }
        public virtual extern uint OffTextColor { get; set; }
        public virtual extern uint CaptionColor { get; set; }
        public virtual extern CWPictureDisp OnImage { get; set; }
        public virtual extern CWPictureDisp OffImage { get; set; }
        public virtual extern bool ImmediateUpdates { get; set; }
        public virtual extern CWShowFocusModes ShowFocusMode { get; set; }
        public virtual extern CWPictureDisp BackgroundImage { get; set; }
        public virtual extern bool Windowless { get; set; }
        public virtual extern int ReadyState { get; set; }
        public virtual extern CWKeyboardModes KeyboardMode { get; set; }
        public virtual extern CWBindings CWBindings { get; }
    }
}
