/*
 * Hosts an ActiveX numeric-edit control inside Windows Forms through AxHost and exposes its COM
 * properties, methods and events as .NET members. AxHost calls AttachInterfaces to fill the typed
 * field ocx, and every property and method then forwards to that reference. The four stock
 * properties Font, Enabled, Text and BackColor fall back to the base Control values while the
 * control is absent or its properties are not yet valid. Every other member throws
 * InvalidActiveXStateException in that case. CreateSink hooks an event sink to the control's
 * connection point, DetachSink disconnects it, and the internal RaiseOn methods fire the public
 * events.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CWUIControlsLib;

namespace AxCWUIControlsLib
{

    /// <summary>
    /// The CLSID here must match the GUID string passed to the base constructor, since both
    /// identify the same COM class. DefaultProperty and DefaultEvent decide what the Windows Forms
    /// designer selects first: the DispId 0 property and the ValueChanged event.
    /// </summary>
    [ClsidAttribute("{17301da3-c84d-11cf-ae6f-0020af31cef9}")]
    [DesignTimeVisible(true)]
    [DefaultProperty("_Value")]
    [DefaultEvent("ValueChanged")]
    public class AxCWNumEdit : AxHost
    {
        /// <summary>
        /// Strongly typed COM interface of the hosted control; it stays null until AttachInterfaces
        /// succeeds, and every member below tests it before touching the control.
        /// </summary>
        private _DCWNumEdit ocx;
        /// <summary>
        /// Sink object given to the connection point in CreateSink; it is built with a reference to
        /// this wrapper.
        /// </summary>
        private AxCWNumEditEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection; it stays null if CreateSink failed, and DetachSink uses
        /// it to disconnect.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The GUID string passed to AxHost is the class the host creates; it must stay equal to
        /// the ClsidAttribute value above.
        /// </summary>
        public AxCWNumEdit() : base("17301da3-c84d-11cf-ae6f-0020af31cef9")
        {
            // Registers AboutBox with AxHost so the designer's About command reaches the control;
            // invoking it before ocx is set throws from AboutBox itself.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId -512 is the standard OLE stock-font dispatch id, so the container and the control
        /// agree on which property this is.
        /// </summary>
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("CWUIControlsLib.IFontDisp")]
        public override System.Drawing.Font Font
        {
            get
            {
                // PropsValid is false while AxHost cannot read properties from the control, so the
                // getter then returns the Control value instead of calling into COM.
                if (ocx != null && PropsValid())
                    return (Font)GetFontFromIFont(ocx.Font);
                else
                    return base.Font;
            }
            set
            {
                // The base value is stored first, so the font survives even when no control exists
                // yet and stays in step with what the control gets.
                base.Font = value;
                // The managed Font must be converted to an OLE font object before COM can accept
                // it; when ocx is null only the base value is kept.
                if (ocx != null) ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// DispId -514 is the standard OLE stock Enabled id.
        /// </summary>
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool Enabled
        {
            get
            {
                // Same guard as Font: the base Enabled value answers until the control's
                // properties can be read.
                if (ocx != null && PropsValid())
                    return (bool)ocx.Enabled;
                else
                    return base.Enabled;
            }
            set
            {
                // Writes both sides so Control.Enabled and the COM control agree; without ocx only
                // the base flag changes.
                base.Enabled = value;
                if (ocx != null) ocx.Enabled = value;
            }
        }

        /// <summary>
        /// DispId 0 is the COM default member (DISPID_VALUE), which is why DefaultProperty names
        /// this property.
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object _Value
        {
            get
            {
                // Unlike the stock properties there is no base value to fall back on, so a missing
                // control is reported as an error rather than hidden.
                if (ocx != null)
                {
                    return (object)ocx._Value;
                }
                else
                {
                    // The exception names the member and whether it was a get, set or method call,
                    // which tells the caller which access ran too early.
                    throw new InvalidActiveXStateException("_Value", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx._Value = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("_Value", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Typed as object because the value travels as a COM VARIANT; no conversion or range check
        /// happens in this wrapper.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Value
        {
            get
            {
                if (ocx != null)
                {
                    return (object)ocx.Value;
                }
                else
                {
                    throw new InvalidActiveXStateException("Value", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    // Any type or range checking of the new value happens inside the control, not
                    // here.
                    ocx.Value = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("Value", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Mode reads and writes the control's enumerated editing mode directly.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CWUIControlsLib.CWNumEditModes Mode
        {
            get
            {
                if (ocx != null)
                {
                    return (CWUIControlsLib.CWNumEditModes)ocx.Mode;
                }
                else
                {
                    throw new InvalidActiveXStateException("Mode", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.Mode = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("Mode", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Shows or hides the increment and decrement buttons on the control.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IncDecButtonVisible
        {
            get
            {
                if (ocx != null)
                {
                    return ocx.IncDecButtonVisible;
                }
                else
                {
                    throw new InvalidActiveXStateException("IncDecButtonVisible", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.IncDecButtonVisible = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("IncDecButtonVisible", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Object-typed step the control uses for its increment and decrement buttons, passed
        /// through as a VARIANT.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object IncDecValue
        {
            get
            {
                if (ocx != null)
                {
                    return (object)ocx.IncDecValue;
                }
                else
                {
                    throw new InvalidActiveXStateException("IncDecValue", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.IncDecValue = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("IncDecValue", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Each bound is sent to the control on its own; SetMinMax below sends both in one call.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Minimum
        {
            get
            {
                if (ocx != null)
                {
                    return (object)ocx.Minimum;
                }
                else
                {
                    throw new InvalidActiveXStateException("Minimum", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.Minimum = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("Minimum", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Upper bound, forwarded unchanged; see Minimum and SetMinMax for setting both bounds.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Maximum
        {
            get
            {
                if (ocx != null)
                {
                    return (object)ocx.Maximum;
                }
                else
                {
                    throw new InvalidActiveXStateException("Maximum", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.Maximum = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("Maximum", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// An int passed straight to the control; units and valid range are enforced, if at all, by
        /// the control.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AccelTime
        {
            get
            {
                if (ocx != null)
                {
                    return ocx.AccelTime;
                }
                else
                {
                    throw new InvalidActiveXStateException("AccelTime", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.AccelTime = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("AccelTime", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Object-typed like IncDecValue, so any numeric VARIANT the control accepts can be given.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object AccelInc
        {
            get
            {
                if (ocx != null)
                {
                    return (object)ocx.AccelInc;
                }
                else
                {
                    throw new InvalidActiveXStateException("AccelInc", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.AccelInc = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("AccelInc", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// ComAliasName System.UInt32 records that the COM side holds an OLE_COLOR, an unsigned
        /// 32-bit value, while .NET callers see a Color.
        /// </summary>
        [DispId(10)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BackColorText
        {
            get
            {
                if (ocx != null)
                {
                    // GetColorFromOleColor turns the OLE_COLOR into a Color; for example an OLE
                    // value of 0x000000FF (byte order blue, green, red from high to low) becomes
                    // pure red.
                    return GetColorFromOleColor(ocx.BackColorText);
                }
                else
                {
                    throw new InvalidActiveXStateException("BackColorText", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    // GetOleColorFromColor does the reverse: Color.Red becomes 0x000000FF, because
                    // OLE colors put red in the low byte.
                    ocx.BackColorText = GetOleColorFromColor(value);
                }
                else
                {
                    throw new InvalidActiveXStateException("BackColorText", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Same OLE_COLOR conversion pattern as BackColorText, applied to the text foreground.
        /// </summary>
        [DispId(11)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ForeColorText
        {
            get
            {
                if (ocx != null)
                {
                    return GetColorFromOleColor(ocx.ForeColorText);
                }
                else
                {
                    throw new InvalidActiveXStateException("ForeColorText", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.ForeColorText = GetOleColorFromColor(value);
                }
                else
                {
                    throw new InvalidActiveXStateException("ForeColorText", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Enum values are exchanged with the control as its own CWPositions type, so no mapping
        /// table lives here.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CWUIControlsLib.CWPositions IncDecButtonPosition
        {
            get
            {
                if (ocx != null)
                {
                    return (CWUIControlsLib.CWPositions)ocx.IncDecButtonPosition;
                }
                else
                {
                    throw new InvalidActiveXStateException("IncDecButtonPosition", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.IncDecButtonPosition = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("IncDecButtonPosition", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Text alignment inside the edit box, passed through as the control's enum.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CWUIControlsLib.CWAlignments Alignment
        {
            get
            {
                if (ocx != null)
                {
                    return (CWUIControlsLib.CWAlignments)ocx.Alignment;
                }
                else
                {
                    throw new InvalidActiveXStateException("Alignment", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.Alignment = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("Alignment", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Visual appearance style, passed through as the control's enum.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CWUIControlsLib.CWAppearances Appearance
        {
            get
            {
                if (ocx != null)
                {
                    return (CWUIControlsLib.CWAppearances)ocx.Appearance;
                }
                else
                {
                    throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.Appearance = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// This BorderStyle is the control's own enum and is independent of any Windows Forms
        /// border setting.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CWUIControlsLib.CWBorderStyles BorderStyle
        {
            get
            {
                if (ocx != null)
                {
                    return (CWUIControlsLib.CWBorderStyles)ocx.BorderStyle;
                }
                else
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.BorderStyle = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Switches the control's own range checking against Minimum and Maximum; this wrapper
        /// never compares values itself.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool RangeChecking
        {
            get
            {
                if (ocx != null)
                {
                    return ocx.RangeChecking;
                }
                else
                {
                    throw new InvalidActiveXStateException("RangeChecking", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.RangeChecking = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("RangeChecking", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// The format string is handed to the control as is; how it is parsed and what a null or
        /// empty string does is decided there.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FormatString
        {
            get
            {
                if (ocx != null)
                {
                    return ocx.FormatString;
                }
                else
                {
                    throw new InvalidActiveXStateException("FormatString", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.FormatString = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("FormatString", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// DispId -517 is the standard OLE stock Text id, so Text follows the same fallback rules
        /// as Font and Enabled.
        /// </summary>
        [DispId(-517)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                // Before the control's properties are valid the base Text answers, so designer
                // code can read it without an exception.
                if (ocx != null && PropsValid())
                    return (string)ocx.Text;
                else
                    return base.Text;
            }
            set
            {
                // Storing into base first keeps the text available even if the control is never
                // created.
                base.Text = value;
                if (ocx != null) ocx.Text = (string)value;
            }
        }

        /// <summary>
        /// Turns on the control's discrete-step mode; the step and its origin are DiscreteInterval
        /// and DiscreteBase below.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Discrete
        {
            get
            {
                if (ocx != null)
                {
                    return ocx.Discrete;
                }
                else
                {
                    throw new InvalidActiveXStateException("Discrete", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.Discrete = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("Discrete", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Step size for discrete mode, object-typed so any VARIANT number can be passed.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object DiscreteInterval
        {
            get
            {
                if (ocx != null)
                {
                    return (object)ocx.DiscreteInterval;
                }
                else
                {
                    throw new InvalidActiveXStateException("DiscreteInterval", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.DiscreteInterval = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("DiscreteInterval", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Origin that discrete steps are counted from, forwarded as a VARIANT.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object DiscreteBase
        {
            get
            {
                if (ocx != null)
                {
                    return (object)ocx.DiscreteBase;
                }
                else
                {
                    throw new InvalidActiveXStateException("DiscreteBase", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.DiscreteBase = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("DiscreteBase", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Style of the increment and decrement buttons, passed through as the control's enum.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CWUIControlsLib.CWNumEditButtonStyles ButtonStyle
        {
            get
            {
                if (ocx != null)
                {
                    return (CWUIControlsLib.CWNumEditButtonStyles)ocx.ButtonStyle;
                }
                else
                {
                    throw new InvalidActiveXStateException("ButtonStyle", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.ButtonStyle = value;
                }
                else
                {
                    throw new InvalidActiveXStateException("ButtonStyle", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// Button face color; uses the same Color to OLE_COLOR conversion as BackColorText.
        /// </summary>
        [DispId(23)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ButtonColor
        {
            get
            {
                if (ocx != null)
                {
                    return GetColorFromOleColor(ocx.ButtonColor);
                }
                else
                {
                    throw new InvalidActiveXStateException("ButtonColor", ActiveXInvokeKind.PropertyGet);
                }
            }
            set
            {
                if (ocx != null)
                {
                    ocx.ButtonColor = GetOleColorFromColor(value);
                }
                else
                {
                    throw new InvalidActiveXStateException("ButtonColor", ActiveXInvokeKind.PropertySet);
                }
            }
        }

        /// <summary>
        /// DispId -501 is the standard OLE stock BackColor id; unlike BackColorText it also updates
        /// Control.BackColor.
        /// </summary>
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor
        {
            get
            {
                if (ocx != null && PropsValid())
                    return (System.Drawing.Color)GetColorFromOleColor(ocx.BackColor);
                else
                    return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                // The color is kept by the base class first and then converted to OLE_COLOR for
                // the control when it exists.
                if (ocx != null) ocx.BackColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Read-only and hidden from the property grid; it has no setter, so callers change
        /// bindings through the returned object.
        /// </summary>
        [DispId(277)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual CWUIControlsLib.CWBindings CWBindings
        {
            get
            {
                if (ocx != null)
                {
                    // Returns whatever object the control supplies on each call; the wrapper
                    // stores no reference of its own.
                    return (CWUIControlsLib.CWBindings)ocx.CWBindings;
                }
                else
                {
                    throw new InvalidActiveXStateException("CWBindings", ActiveXInvokeKind.PropertyGet);
                }
            }
        }

        /// <summary>
        /// Each public event mirrors one event of the control's COM event interface and is raised
        /// only through the matching RaiseOn method below.
        /// </summary>
        public event _DCWNumEditEvents_CWBindingStatusUpdatedEventHandler CWBindingStatusUpdated;
        public event _DCWNumEditEvents_CWBindingDataUpdatedEventHandler CWBindingDataUpdated;
        public event _DCWNumEditEvents_ErrorEventHandler Error;
        /// <summary>
        /// The Event suffix keeps these names apart from Control.KeyUp, MouseUp, MouseMove,
        /// MouseDown, KeyPress, KeyDown and Click, which the base class already defines.
        /// </summary>
        public event _DCWNumEditEvents_KeyUpEventHandler KeyUpEvent;
        public event _DCWNumEditEvents_MouseUpEventHandler MouseUpEvent;
        public event _DCWNumEditEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DCWNumEditEvents_MouseDownEventHandler MouseDownEvent;
        public event _DCWNumEditEvents_KeyPressEventHandler KeyPressEvent;
        public event _DCWNumEditEvents_KeyDownEventHandler KeyDownEvent;
        /// <summary>
        /// DblClick and ClickEvent carry plain EventArgs, so their handlers receive no data from
        /// the control.
        /// </summary>
        public event System.EventHandler DblClick;
        public event System.EventHandler ClickEvent;
        /// <summary>
        /// ValueChanging and ValueChanged are separate COM events; each passes its own
        /// event-argument type from the control.
        /// </summary>
        public event _DCWNumEditEvents_ValueChangingEventHandler ValueChanging;
        public event _DCWNumEditEvents_IncDecButtonClickedEventHandler IncDecButtonClicked;
        public event _DCWNumEditEvents_ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// Shows the control's About dialog; the constructor registers this method as the
        /// designer's About delegate.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx != null)
            {
                ocx.AboutBox();
            }
            else
            {
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
        }

        /// <summary>
        /// The control hands back an OLE picture, which GetPictureFromIPicture converts to a
        /// managed Image before it is returned.
        /// </summary>
        public virtual System.Drawing.Image ControlImage()
        {
            if (ocx != null)
            {
                return (System.Drawing.Image)GetPictureFromIPicture(ocx.ControlImage());
            }
            else
            {
                throw new InvalidActiveXStateException("ControlImage", ActiveXInvokeKind.MethodInvoke);
            }
        }

        /// <summary>
        /// The file name is forwarded unchanged; file access and any failure on a bad path happen
        /// inside the control.
        /// </summary>
        public virtual void ExportStyle(string fileName)
        {
            if (ocx != null)
            {
                ocx.ExportStyle(fileName);
            }
            else
            {
                throw new InvalidActiveXStateException("ExportStyle", ActiveXInvokeKind.MethodInvoke);
            }
        }

        /// <summary>
        /// Counterpart of ExportStyle, loading a style from the named file through the control.
        /// </summary>
        public virtual void ImportStyle(string fileName)
        {
            if (ocx != null)
            {
                ocx.ImportStyle(fileName);
            }
            else
            {
                throw new InvalidActiveXStateException("ImportStyle", ActiveXInvokeKind.MethodInvoke);
            }
        }

        /// <summary>
        /// Sends both bounds in a single call instead of two separate property writes through
        /// Minimum and Maximum.
        /// </summary>
        public virtual void SetMinMax(object minimum, object maximum)
        {
            if (ocx != null)
            {
                ocx.SetMinMax(minimum, maximum);
            }
            else
            {
                throw new InvalidActiveXStateException("SetMinMax", ActiveXInvokeKind.MethodInvoke);
            }
        }

        /// <summary>
        /// AxHost calls this to connect events; it needs ocx already set by AttachInterfaces,
        /// because the cookie connects to that object.
        /// </summary>
        protected override void CreateSink()
        {
            // Create a connection point
            // for connecting events to their delegates
            try
            {
                // A fresh sink is built on each call and handed this wrapper so it can reach the
                // RaiseOn methods.
                eventMulticaster = new AxCWNumEditEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for the _DCWNumEditEvents
                // interface on the control and advises the sink on it; any failure is swallowed,
                // so no event from the control reaches the public events.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(CWUIControlsLib._DCWNumEditEvents));
            }
            catch (System.Exception)
            {
                // ignore exception
            }
        }
        /// <summary>
        /// AxHost calls this when the control is torn down, to stop the control from calling the
        /// sink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is still null and this call throws; the catch
                // swallows it like any other disconnect error.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
                // ignore exception
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists; it is the only place ocx is assigned.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Get a strongly typed reference to the ActiveX control.
            try
            {
                // GetOcx returns the underlying COM object, and the cast gives the typed interface
                // every property and method uses; if the cast fails, ocx stays null and later
                // members throw InvalidActiveXStateException.
                ocx = (CWUIControlsLib._DCWNumEdit)GetOcx();
            }
            catch (System.Exception)
            {
                // ignore exception
            }
        }

        /// <summary>
        /// Each RaiseOn method fires one public event with the sender and arguments it is given, so
        /// the source and data reach handlers unchanged.
        /// </summary>
        internal void RaiseOnCWBindingStatusUpdated(object sender, _DCWNumEditEvents_CWBindingStatusUpdatedEvent e)
        {
            // The null check skips the call when no handler is attached, since invoking a null
            // delegate would throw.
            if (CWBindingStatusUpdated != null)
            {
                CWBindingStatusUpdated(sender, e);
            }
        }

        internal void RaiseOnCWBindingDataUpdated(object sender, _DCWNumEditEvents_CWBindingDataUpdatedEvent e)
        {
            if (CWBindingDataUpdated != null)
            {
                CWBindingDataUpdated(sender, e);
            }
        }

        /// <summary>
        /// Raises Error with the control's own error-event arguments; nothing here handles or logs
        /// the error.
        /// </summary>
        internal void RaiseOnError(object sender, _DCWNumEditEvents_ErrorEvent e)
        {
            if (Error != null)
            {
                Error(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DCWNumEditEvents_KeyUpEvent e)
        {
            if (KeyUpEvent != null)
            {
                KeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DCWNumEditEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
            {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DCWNumEditEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null)
            {
                MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DCWNumEditEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null)
            {
                MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DCWNumEditEvents_KeyPressEvent e)
        {
            if (KeyPressEvent != null)
            {
                KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DCWNumEditEvents_KeyDownEvent e)
        {
            if (KeyDownEvent != null)
            {
                KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises DblClick only when a handler is attached, passing the EventArgs straight through.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (DblClick != null)
            {
                DblClick(sender, e);
            }
        }

        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (ClickEvent != null)
            {
                ClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers get the ValueChanging arguments object as it came in; this method reads nothing
        /// from it afterwards.
        /// </summary>
        internal void RaiseOnValueChanging(object sender, _DCWNumEditEvents_ValueChangingEvent e)
        {
            if (ValueChanging != null)
            {
                ValueChanging(sender, e);
            }
        }

        internal void RaiseOnIncDecButtonClicked(object sender, _DCWNumEditEvents_IncDecButtonClickedEvent e)
        {
            if (IncDecButtonClicked != null)
            {
                IncDecButtonClicked(sender, e);
            }
        }

        /// <summary>
        /// Last of the forwarding methods: it raises ValueChanged, the designer's default event,
        /// when a handler is attached.
        /// </summary>
        internal void RaiseOnValueChanged(object sender, _DCWNumEditEvents_ValueChangedEvent e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

    }
}
