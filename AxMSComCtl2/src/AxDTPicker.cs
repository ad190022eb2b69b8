/*
 * Wraps a date-time picker ActiveX control as a Windows Forms control by deriving from AxHost. The
 * properties and the three public methods forward to the COM interface held in ocx, which
 * AttachInterfaces fills from GetOcx once the hosted object exists. Until then nearly every member
 * throws InvalidActiveXStateException, while Enabled and Font fall back to the values kept by the
 * base Control. Each event keeps its subscribers in its own private delegate field, and CreateSink
 * connects an AxDTPickerEventMulticaster to the control's DDTPickerEvents connection point;
 * DetachSink later disconnects it through the saved cookie. The internal RaiseOn methods call
 * those delegates with whatever sender and argument object they are given.
 */
namespace AxMSComCtl2 
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSComCtl2;
    
    
    /// <summary>
    /// The class id here is the same string the constructor passes to the base class, which AxHost
    /// uses to create the hosted object. DefaultEvent names CallbackKeyDown, so a designer that
    /// generates a default handler picks that event. DefaultProperty names _Value, not Value, even
    /// though _Value is hidden from the property grid.
    /// </summary>
    [AxHost.ClsidAttribute("{20dd1b9e-87c4-11d1-8be3-0000f8754da1}")]
    [DefaultEventAttribute("CallbackKeyDown")]
    [DesignTimeVisibleAttribute(true)]
    [DefaultPropertyAttribute("_Value")]
    public class AxDTPicker : AxHost {
        
        /// <summary>
        /// Typed view of the hosted control, null until AttachInterfaces succeeds. Nearly every
        /// forwarding member tests it first, so while it is null a call fails with
        /// InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private MSComCtl2.IDTPicker ocx;

        /// <summary>
        /// Sink object created in CreateSink and handed to the connection point; the field keeps it
        /// reachable from this control for as long as the connection is meant to last.
        /// </summary>
        private AxDTPickerEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection returned by ConnectionPointCookie; DetachSink needs it to disconnect. It
        /// stays unset if CreateSink failed before the assignment.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// One multicast delegate field per event, from here down to callbackKeyDownHandler. Each
        /// one is null while its event has no subscribers and is changed only by that event's add
        /// and remove accessors below.
        /// </summary>
        private DDTPickerEvents_OLEDragDropEventHandler oleDragDropHandler;

        private DDTPickerEvents_OLEDragOverEventHandler oleDragOverHandler;

        private DDTPickerEvents_OLECompleteDragEventHandler oleCompleteDragHandler;

        private DDTPickerEvents_OLESetDataEventHandler oleSetDataHandler;

        private DDTPickerEvents_OLEGiveFeedbackEventHandler oleGiveFeedbackHandler;

        private DDTPickerEvents_OLEStartDragEventHandler oleStartDragHandler;

        private DDTPickerEvents_MouseUpEventHandler mouseUpHandler;

        private DDTPickerEvents_MouseMoveEventHandler mouseMoveHandler;

        private DDTPickerEvents_MouseDownEventHandler mouseDownHandler;

        private DDTPickerEvents_KeyPressEventHandler keyPressHandler;

        private DDTPickerEvents_KeyUpEventHandler keyUpHandler;

        private DDTPickerEvents_KeyDownEventHandler keyDownHandler;

        /// <summary>
        /// The double-click, click, drop-down, close-up and change events carry plain EventArgs, so
        /// their fields use EventHandler instead of a control-specific delegate type.
        /// </summary>
        private EventHandler dblClickHandler;

        private EventHandler clickHandler;

        private DDTPickerEvents_FormatSizeEventHandler formatSizeHandler;

        private DDTPickerEvents_FormatEventHandler formatHandler;

        private EventHandler dropDownHandler;

        private EventHandler closeUpHandler;

        private EventHandler changeHandler;

        private DDTPickerEvents_CallbackKeyDownEventHandler callbackKeyDownHandler;
        
        /// <summary>
        /// Registers AboutBox as the about-box delegate so AxHost can offer an about command for
        /// this control; AboutBox itself still throws until ocx is attached.
        /// </summary>
        public AxDTPicker() : 
                base("20dd1b9e-87c4-11d1-8be3-0000f8754da1") {
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Both accessors throw InvalidActiveXStateException, tagged PropertyGet or PropertySet,
        /// whenever ocx is null, and otherwise pass the enum value through unchanged. Most
        /// properties below repeat this check-then-forward shape. Hidden serialization stops the
        /// designer from writing an assignment for this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(10)]
        public virtual MSComCtl2.FormatConstants Format {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Format", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Format;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Format", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Format = value;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM side stores this as an unsigned 32-bit OLE color. The
        /// getter converts with GetColorFromOleColor and the setter with GetOleColorFromColor, so
        /// callers deal only in System.Drawing.Color; pure red (R 255, G 0, B 0) travels as
        /// 0x000000FF, because an OLE color keeps red in the low byte and blue in the third.
        /// </summary>
        [DispIdAttribute(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CalendarBackColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.CalendarBackColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CalendarBackColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Same OLE color conversion and null check as CalendarBackColor, applied to the control's
        /// CalendarForeColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(2)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CalendarForeColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.CalendarForeColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CalendarForeColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Same OLE color round trip as the other calendar colors, forwarding to
        /// CalendarTitleBackColor.
        /// </summary>
        [DispIdAttribute(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CalendarTitleBackColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarTitleBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.CalendarTitleBackColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarTitleBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CalendarTitleBackColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Same OLE color round trip, forwarding to CalendarTitleForeColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(4)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CalendarTitleForeColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarTitleForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.CalendarTitleForeColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarTitleForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CalendarTitleForeColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Same OLE color round trip, forwarding to CalendarTrailingForeColor; the getter returns
        /// whatever the control currently reports, converted to Color.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(5)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CalendarTrailingForeColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarTrailingForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.CalendarTrailingForeColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CalendarTrailingForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CalendarTrailingForeColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Passes the bool through unchanged in both directions once ocx is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(6)]
        public virtual bool CheckBox {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CheckBox", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CheckBox;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CheckBox", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CheckBox = value;
            }
        }
        
        /// <summary>
        /// The string is passed through unchanged; nothing here validates it or handles null or
        /// empty input, so the control alone decides what such values mean.
        /// </summary>
        [DispIdAttribute(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CustomFormat {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CustomFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CustomFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomFormat = value;
            }
        }
        
        /// <summary>
        /// Typed as object because the interface exposes it that way; Browsable(false) keeps it out
        /// of the property grid. No conversion or range check happens here, so an out-of-range or
        /// wrongly typed value is rejected, if at all, by the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(8)]
        [Browsable(false)]
        public virtual object Day {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Day;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Day = value;
            }
        }
        
        /// <summary>
        /// Same pass-through of an object value as Day, with no conversion, forwarding to
        /// DayOfWeek.
        /// </summary>
        [DispIdAttribute(9)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object DayOfWeek {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DayOfWeek", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DayOfWeek;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DayOfWeek", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DayOfWeek = value;
            }
        }
        
        /// <summary>
        /// Unlike the plain properties, this overrides Control.Enabled and never throws. The getter
        /// asks the control only when ocx exists and PropsValid reports the properties usable;
        /// otherwise it returns the base value.
        /// </summary>
        [DispIdAttribute(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // The base value is set first and on every call, so the setting is kept on the
                // host even while ocx is null; the control is updated only once it is attached.
                base.Enabled = value;
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Same fallback pattern as Enabled: it overrides Control.Font and never throws, converting
        /// between System.Drawing.Font and the COM font interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(-512)]
        [ComAliasName("stdole.IFontDisp")]
        [Browsable(true)]
        public override System.Drawing.Font Font {
            get {
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    // GetFontFromIFont turns the control's COM font into a System.Drawing.Font for
                    // the caller.
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set {
                base.Font = value;
                if ((this.ocx != null)) {
                    // GetIFontFromFont returns object, so the result is cast to the IFontDisp type
                    // that the interface property expects.
                    this.ocx.Font = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// Same object pass-through as Day, forwarding to Hour.
        /// </summary>
        [DispIdAttribute(11)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Hour {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Hour", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Hour;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Hour", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Hour = value;
            }
        }
        
        /// <summary>
        /// The window handle is exposed as a 32-bit int, matching ComAliasName, and unlike most
        /// handle properties it has a setter that forwards to the control like any other value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(-515)]
        [ComAliasName("System.Int32")]
        [Browsable(false)]
        public virtual int hWnd {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }
        
        /// <summary>
        /// The DateTime is passed through unchanged; its order against MinDate is not checked here,
        /// so any conflict is left to the control.
        /// </summary>
        [DispIdAttribute(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime MaxDate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaxDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxDate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaxDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxDate = value;
            }
        }
        
        /// <summary>
        /// Forwards MinDate unchanged; like MaxDate, no range check happens in this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(13)]
        public virtual System.DateTime MinDate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MinDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinDate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MinDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinDate = value;
            }
        }
        
        /// <summary>
        /// Same object pass-through as Day, forwarding to Minute.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispIdAttribute(14)]
        public virtual object Minute {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Minute", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Minute;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Minute", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Minute = value;
            }
        }
        
        /// <summary>
        /// Same object pass-through as Day, forwarding to Month.
        /// </summary>
        [DispIdAttribute(15)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Month {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Month;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Month = value;
            }
        }
        
        /// <summary>
        /// Converts between System.Drawing.Image and the COM picture type: the getter uses
        /// GetPictureFromIPicture, and the setter casts the object returned by
        /// GetIPictureFromPicture to IPictureDisp.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IPictureDisp")]
        [DispIdAttribute(16)]
        public virtual System.Drawing.Image MouseIcon {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetPictureFromIPicture(this.ocx.MouseIcon);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseIcon = ((stdole.IPictureDisp)(AxHost.GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// Passes the enum through unchanged once ocx is attached.
        /// </summary>
        [DispIdAttribute(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSComCtl2.MousePointerConstants MousePointer {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MousePointer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MousePointer = value;
            }
        }
        
        /// <summary>
        /// Passes the drop-mode enum through unchanged once ocx is attached.
        /// </summary>
        [DispIdAttribute(1551)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSComCtl2.OLEDropConstants OLEDropMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropMode = value;
            }
        }
        
        /// <summary>
        /// Same object pass-through as Day, forwarding to Second.
        /// </summary>
        [DispIdAttribute(18)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Second {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Second", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Second;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Second", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Second = value;
            }
        }
        
        /// <summary>
        /// Passes the bool through unchanged once ocx is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(19)]
        public virtual bool UpDown {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UpDown", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpDown;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UpDown", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpDown = value;
            }
        }
        
        /// <summary>
        /// The only property here marked Bindable, so it is the one offered for data binding. The
        /// value is an object passed through unchanged, with no conversion to DateTime in this
        /// wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(20)]
        [Bindable(BindableSupport.Default)]
        public virtual object Value {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Value = value;
            }
        }
        
        /// <summary>
        /// DispId 0 marks the default member of a COM dispatch interface. This property forwards to
        /// the control's _Value, separate from Value, and is hidden from the grid even though the
        /// class names it as DefaultProperty.
        /// </summary>
        [DispIdAttribute(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object _Value {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx._Value;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx._Value = value;
            }
        }
        
        /// <summary>
        /// Same object pass-through as Day, forwarding to Year.
        /// </summary>
        [DispIdAttribute(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object Year {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Year;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Year = value;
            }
        }
        
        /// <summary>
        /// Custom accessors keep subscribers in oleDragDropHandler. Synchronized makes each
        /// accessor lock on this instance, so concurrent adds and removes cannot lose a subscriber.
        /// Combine with a null field simply returns the new handler, and removing the last handler
        /// sets the field back to null.
        /// </summary>
        public event DDTPickerEvents_OLEDragDropEventHandler OLEDragDrop {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.oleDragDropHandler = ((DDTPickerEvents_OLEDragDropEventHandler)(System.Delegate.Combine(this.oleDragDropHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.oleDragDropHandler = ((DDTPickerEvents_OLEDragDropEventHandler)(System.Delegate.Remove(this.oleDragDropHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into oleDragOverHandler. Adding one handler twice makes
        /// it run twice; each remove drops only the last matching entry.
        /// </summary>
        public event DDTPickerEvents_OLEDragOverEventHandler OLEDragOver {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.oleDragOverHandler = ((DDTPickerEvents_OLEDragOverEventHandler)(System.Delegate.Combine(this.oleDragOverHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.oleDragOverHandler = ((DDTPickerEvents_OLEDragOverEventHandler)(System.Delegate.Remove(this.oleDragOverHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into oleCompleteDragHandler; removing a handler that was
        /// never added leaves the list unchanged.
        /// </summary>
        public event DDTPickerEvents_OLECompleteDragEventHandler OLECompleteDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.oleCompleteDragHandler = ((DDTPickerEvents_OLECompleteDragEventHandler)(System.Delegate.Combine(this.oleCompleteDragHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.oleCompleteDragHandler = ((DDTPickerEvents_OLECompleteDragEventHandler)(System.Delegate.Remove(this.oleCompleteDragHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into oleSetDataHandler.
        /// </summary>
        public event DDTPickerEvents_OLESetDataEventHandler OLESetData {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.oleSetDataHandler = ((DDTPickerEvents_OLESetDataEventHandler)(System.Delegate.Combine(this.oleSetDataHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.oleSetDataHandler = ((DDTPickerEvents_OLESetDataEventHandler)(System.Delegate.Remove(this.oleSetDataHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into oleGiveFeedbackHandler.
        /// </summary>
        public event DDTPickerEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.oleGiveFeedbackHandler = ((DDTPickerEvents_OLEGiveFeedbackEventHandler)(System.Delegate.Combine(this.oleGiveFeedbackHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.oleGiveFeedbackHandler = ((DDTPickerEvents_OLEGiveFeedbackEventHandler)(System.Delegate.Remove(this.oleGiveFeedbackHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into oleStartDragHandler.
        /// </summary>
        public event DDTPickerEvents_OLEStartDragEventHandler OLEStartDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.oleStartDragHandler = ((DDTPickerEvents_OLEStartDragEventHandler)(System.Delegate.Combine(this.oleStartDragHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.oleStartDragHandler = ((DDTPickerEvents_OLEStartDragEventHandler)(System.Delegate.Remove(this.oleStartDragHandler, value)));
            }
        }
        
        /// <summary>
        /// The Event suffix keeps this apart from the inherited Control.MouseUp, which uses a
        /// different delegate type; the same holds for the mouse and key events that follow.
        /// </summary>
        public event DDTPickerEvents_MouseUpEventHandler MouseUpEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.mouseUpHandler = ((DDTPickerEvents_MouseUpEventHandler)(System.Delegate.Combine(this.mouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.mouseUpHandler = ((DDTPickerEvents_MouseUpEventHandler)(System.Delegate.Remove(this.mouseUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into mouseMoveHandler; the suffix avoids the inherited
        /// Control.MouseMove.
        /// </summary>
        public event DDTPickerEvents_MouseMoveEventHandler MouseMoveEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.mouseMoveHandler = ((DDTPickerEvents_MouseMoveEventHandler)(System.Delegate.Combine(this.mouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.mouseMoveHandler = ((DDTPickerEvents_MouseMoveEventHandler)(System.Delegate.Remove(this.mouseMoveHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into mouseDownHandler; the suffix avoids the inherited
        /// Control.MouseDown.
        /// </summary>
        public event DDTPickerEvents_MouseDownEventHandler MouseDownEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.mouseDownHandler = ((DDTPickerEvents_MouseDownEventHandler)(System.Delegate.Combine(this.mouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.mouseDownHandler = ((DDTPickerEvents_MouseDownEventHandler)(System.Delegate.Remove(this.mouseDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into keyPressHandler; the suffix avoids the inherited
        /// Control.KeyPress.
        /// </summary>
        public event DDTPickerEvents_KeyPressEventHandler KeyPressEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.keyPressHandler = ((DDTPickerEvents_KeyPressEventHandler)(System.Delegate.Combine(this.keyPressHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.keyPressHandler = ((DDTPickerEvents_KeyPressEventHandler)(System.Delegate.Remove(this.keyPressHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into keyUpHandler; the suffix avoids the inherited
        /// Control.KeyUp.
        /// </summary>
        public event DDTPickerEvents_KeyUpEventHandler KeyUpEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.keyUpHandler = ((DDTPickerEvents_KeyUpEventHandler)(System.Delegate.Combine(this.keyUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.keyUpHandler = ((DDTPickerEvents_KeyUpEventHandler)(System.Delegate.Remove(this.keyUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into keyDownHandler; the suffix avoids the inherited
        /// Control.KeyDown.
        /// </summary>
        public event DDTPickerEvents_KeyDownEventHandler KeyDownEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.keyDownHandler = ((DDTPickerEvents_KeyDownEventHandler)(System.Delegate.Combine(this.keyDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.keyDownHandler = ((DDTPickerEvents_KeyDownEventHandler)(System.Delegate.Remove(this.keyDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Uses plain EventHandler. Its name does not collide with Control.DoubleClick, so it needs
        /// no suffix.
        /// </summary>
        public event EventHandler DblClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.dblClickHandler = ((EventHandler)(System.Delegate.Combine(this.dblClickHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.dblClickHandler = ((EventHandler)(System.Delegate.Remove(this.dblClickHandler, value)));
            }
        }
        
        /// <summary>
        /// The suffix keeps this apart from the inherited Control.Click, which is a separate event
        /// with its own subscribers.
        /// </summary>
        public event EventHandler ClickEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.clickHandler = ((EventHandler)(System.Delegate.Combine(this.clickHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.clickHandler = ((EventHandler)(System.Delegate.Remove(this.clickHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, storing into formatSizeHandler.
        /// </summary>
        public event DDTPickerEvents_FormatSizeEventHandler FormatSize {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.formatSizeHandler = ((DDTPickerEvents_FormatSizeEventHandler)(System.Delegate.Combine(this.formatSizeHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.formatSizeHandler = ((DDTPickerEvents_FormatSizeEventHandler)(System.Delegate.Remove(this.formatSizeHandler, value)));
            }
        }
        
        /// <summary>
        /// Named FormatEvent because this class already has a Format property, and a type cannot
        /// declare an event and a property with the same name.
        /// </summary>
        public event DDTPickerEvents_FormatEventHandler FormatEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.formatHandler = ((DDTPickerEvents_FormatEventHandler)(System.Delegate.Combine(this.formatHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.formatHandler = ((DDTPickerEvents_FormatEventHandler)(System.Delegate.Remove(this.formatHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern with plain EventHandler, storing into dropDownHandler.
        /// </summary>
        public event EventHandler DropDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.dropDownHandler = ((EventHandler)(System.Delegate.Combine(this.dropDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.dropDownHandler = ((EventHandler)(System.Delegate.Remove(this.dropDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern with plain EventHandler, storing into closeUpHandler.
        /// </summary>
        public event EventHandler CloseUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.closeUpHandler = ((EventHandler)(System.Delegate.Combine(this.closeUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.closeUpHandler = ((EventHandler)(System.Delegate.Remove(this.closeUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern with plain EventHandler, storing into changeHandler.
        /// </summary>
        public event EventHandler Change {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.changeHandler = ((EventHandler)(System.Delegate.Combine(this.changeHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.changeHandler = ((EventHandler)(System.Delegate.Remove(this.changeHandler, value)));
            }
        }
        
        /// <summary>
        /// The class-level default event; same accessor pattern, storing into
        /// callbackKeyDownHandler.
        /// </summary>
        public event DDTPickerEvents_CallbackKeyDownEventHandler CallbackKeyDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add {
                this.callbackKeyDownHandler = ((DDTPickerEvents_CallbackKeyDownEventHandler)(System.Delegate.Combine(this.callbackKeyDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove {
                this.callbackKeyDownHandler = ((DDTPickerEvents_CallbackKeyDownEventHandler)(System.Delegate.Remove(this.callbackKeyDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Calls the control's own Refresh. The Ctl prefix keeps it distinct from the inherited
        /// Control.Refresh, which works on the host window and does not call this method.
        /// </summary>
        public virtual void CtlRefresh() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        /// Forwards to the control's OLEDrag. Like the other methods it throws with the
        /// MethodInvoke kind while ocx is null.
        /// </summary>
        public virtual void OLEDrag() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OLEDrag();
        }
        
        /// <summary>
        /// Also reached through the about-box delegate registered in the constructor, so that path
        /// throws too if the control is not attached.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this override to connect events. It builds the multicaster around this
        /// control and connects it to ocx for the DDTPickerEvents interface, so it depends on
        /// AttachInterfaces having set ocx already. Any exception is discarded, which can leave
        /// cookie unset and the control with no event connection.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxDTPickerEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MSComCtl2.DDTPickerEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // Releases the connection made in CreateSink. If CreateSink never set cookie, this
                // call throws and the catch absorbs it, so detaching never raises an error to
                // AxHost.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the ActiveX object exists; GetOcx returns it and the cast gives
        /// the typed interface. If either step throws, the exception is discarded and ocx keeps its
        /// earlier value, which is null on first attach, so the forwarding members keep throwing
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((MSComCtl2.IDTPicker)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Calls every subscribed handler in subscription order with the given sender and argument
        /// object; with no subscribers it does nothing. It is internal, so only code in this
        /// assembly can raise the event, and an exception from one handler reaches the caller and
        /// skips the handlers after it.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, DDTPickerEvents_OLEDragDropEvent e) {
            if ((this.oleDragDropHandler != null)) {
                this.oleDragDropHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and invocation as RaiseOnOLEDragDrop, for oleDragOverHandler.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, DDTPickerEvents_OLEDragOverEvent e) {
            if ((this.oleDragOverHandler != null)) {
                this.oleDragOverHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for oleCompleteDragHandler.
        /// </summary>
        internal void RaiseOnOLECompleteDrag(object sender, DDTPickerEvents_OLECompleteDragEvent e) {
            if ((this.oleCompleteDragHandler != null)) {
                this.oleCompleteDragHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for oleSetDataHandler.
        /// </summary>
        internal void RaiseOnOLESetData(object sender, DDTPickerEvents_OLESetDataEvent e) {
            if ((this.oleSetDataHandler != null)) {
                this.oleSetDataHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for oleGiveFeedbackHandler.
        /// </summary>
        internal void RaiseOnOLEGiveFeedback(object sender, DDTPickerEvents_OLEGiveFeedbackEvent e) {
            if ((this.oleGiveFeedbackHandler != null)) {
                this.oleGiveFeedbackHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for oleStartDragHandler.
        /// </summary>
        internal void RaiseOnOLEStartDrag(object sender, DDTPickerEvents_OLEStartDragEvent e) {
            if ((this.oleStartDragHandler != null)) {
                this.oleStartDragHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for mouseUpHandler; the inherited Control.MouseUp subscribers are not
        /// called from here.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, DDTPickerEvents_MouseUpEvent e) {
            if ((this.mouseUpHandler != null)) {
                this.mouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for mouseMoveHandler.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, DDTPickerEvents_MouseMoveEvent e) {
            if ((this.mouseMoveHandler != null)) {
                this.mouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for mouseDownHandler.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, DDTPickerEvents_MouseDownEvent e) {
            if ((this.mouseDownHandler != null)) {
                this.mouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for keyPressHandler.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, DDTPickerEvents_KeyPressEvent e) {
            if ((this.keyPressHandler != null)) {
                this.keyPressHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for keyUpHandler.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, DDTPickerEvents_KeyUpEvent e) {
            if ((this.keyUpHandler != null)) {
                this.keyUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for keyDownHandler.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, DDTPickerEvents_KeyDownEvent e) {
            if ((this.keyDownHandler != null)) {
                this.keyDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for dblClickHandler, passing plain EventArgs.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.dblClickHandler != null)) {
                this.dblClickHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for clickHandler; subscribers of the inherited Click event are not reached
        /// here.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.clickHandler != null)) {
                this.clickHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for formatSizeHandler.
        /// </summary>
        internal void RaiseOnFormatSize(object sender, DDTPickerEvents_FormatSizeEvent e) {
            if ((this.formatSizeHandler != null)) {
                this.formatSizeHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for formatHandler.
        /// </summary>
        internal void RaiseOnFormatEvent(object sender, DDTPickerEvents_FormatEvent e) {
            if ((this.formatHandler != null)) {
                this.formatHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for dropDownHandler, passing plain EventArgs.
        /// </summary>
        internal void RaiseOnDropDown(object sender, System.EventArgs e) {
            if ((this.dropDownHandler != null)) {
                this.dropDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for closeUpHandler, passing plain EventArgs.
        /// </summary>
        internal void RaiseOnCloseUp(object sender, System.EventArgs e) {
            if ((this.closeUpHandler != null)) {
                this.closeUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for changeHandler, passing plain EventArgs.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e) {
            if ((this.changeHandler != null)) {
                this.changeHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for callbackKeyDownHandler, the field behind the class's default event.
        /// </summary>
        internal void RaiseOnCallbackKeyDown(object sender, DDTPickerEvents_CallbackKeyDownEvent e) {
            if ((this.callbackKeyDownHandler != null)) {
                this.callbackKeyDownHandler(sender, e);
            }
        }
    }
}
