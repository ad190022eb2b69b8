/*
 * Hosts a month-calendar ActiveX control as a Windows Forms control by deriving from AxHost.
 * AxHost creates the control from the class id given to the constructor. AttachInterfaces then
 * stores the control's IMonthView interface in ocx, and CreateSink connects an event multicaster
 * to the control's DMonthViewEvents connection point. Most properties and methods pass straight
 * through to ocx and throw InvalidActiveXStateException while it is null; BackColor, Enabled,
 * ForeColor and Font fall back to the base Control instead. Events are kept in private delegate
 * fields and fired through the internal RaiseOn methods.
 */
namespace AxMSComCtl2
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using System.Resources;
  
  
  /// <summary>
  /// The class id in ClsidAttribute is the same string passed to the AxHost base constructor.
  /// DefaultProperty names _Value, the DispId 0 member, and DefaultEvent names DateClick, the event
  /// the designer picks first for this control.
  /// </summary>
  [DesignTimeVisibleAttribute(true)]
  [AxHost.ClsidAttribute("{232E456A-87C3-11D1-8BE3-0000F8754DA1}")]
  [DefaultPropertyAttribute("_Value")]
  [DefaultEventAttribute("DateClick")]
  public class AxMonthView : AxHost
  {
    
    /// <summary>
    /// Typed interface of the hosted control. It stays null until AttachInterfaces casts GetOcx's
    /// result, and it remains null if that step throws. While it is null, the pass-through members
    /// below throw InvalidActiveXStateException.
    /// </summary>
    private MSComCtl2.IMonthView ocx;
    
    /// <summary>
    /// Sink object created in CreateSink with a reference to this control, then handed to the
    /// connection point as the receiver of DMonthViewEvents calls.
    /// </summary>
    private AxMSComCtl2.AxMonthViewEventMulticaster eventMulticaster;
    
    /// <summary>
    /// Handle for the connection made in CreateSink, which DetachSink later disconnects. It is
    /// still unassigned if CreateSink did not get past its first statement.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;
    
    /// <summary>
    /// AxHost uses this class id string to create the control instance, so it has to match the
    /// ClsidAttribute on the class.
    /// </summary>
    public AxMonthView() : 
        base("232E456A-87C3-11D1-8BE3-0000F8754DA1")
    {
      // Registers AboutBox with AxHost so the control's about box can be offered. The delegate
      // still calls AboutBox, which throws while ocx is null.
      SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
    }
    
    /// <summary>
    /// DispId -520 here, and the other negative ids on BackColor, BorderStyle, Enabled, ForeColor,
    /// Font and hWnd, are the standard OLE dispatch ids for those stock properties. Getting or
    /// setting this before the control is attached throws InvalidActiveXStateException, naming the
    /// property and whether it was a get or a set.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(-520)]
    public virtual MSComCtl2.AppearanceConstants Appearance
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Appearance;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.Appearance = value;
      }
    }
    
    /// <summary>
    /// ComAliasName System.UInt32 records that the control holds this value as a numeric OLE color,
    /// so both accessors convert between that form and System.Drawing.Color.
    /// </summary>
    [BrowsableAttribute(true)]
    [ComAliasNameAttribute("System.UInt32")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(-501)]
    public override Color BackColor
    {
      get
      {
        // Reads from the control only once it exists and AxHost reports its properties valid.
        // Otherwise the Control's own value is returned, so reading this early does not throw.
        if (((this.ocx != null) 
              && this.PropsValid()))
        {
          return GetColorFromOleColor(this.ocx.BackColor);
        }
        return base.BackColor;
      }
      set
      {
        // The value is stored on the base Control first, so the managed side holds it even while
        // ocx is null. The control itself is updated only if ocx exists at the time of the set.
        base.BackColor = value;
        if ((this.ocx != null))
        {
          // GetOleColorFromColor packs the color with red in the low byte, so Color.FromArgb(255,
          // 0, 0) is sent as 0x000000FF, which is 255.
          this.ocx.BackColor = GetOleColorFromColor(value);
        }
      }
    }
    
    [DispId(-504)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual MSComCtl2.BorderStyleConstants BorderStyle
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.BorderStyle;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.BorderStyle = value;
      }
    }
    
    /// <summary>
    /// Browsable false keeps Day out of the property grid, and Hidden stops the designer from
    /// writing it into generated code. It can only be set from user code once the control is
    /// attached.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [BrowsableAttribute(false)]
    [DispId(1)]
    public virtual short Day
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Day;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.Day = value;
      }
    }
    
    /// <summary>
    /// Uses DayConstants, the same enumeration as StartOfWeek. The value is forwarded without
    /// conversion.
    /// </summary>
    [DispId(3)]
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual MSComCtl2.DayConstants DayOfWeek
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("DayOfWeek", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.DayOfWeek;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("DayOfWeek", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.DayOfWeek = value;
      }
    }
    
    /// <summary>
    /// Uses the same fallback as BackColor: it returns base.Enabled until the control exists and
    /// its properties are valid.
    /// </summary>
    [DispId(-514)]
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public override bool Enabled
    {
      get
      {
        if (((this.ocx != null) 
              && this.PropsValid()))
        {
          return this.ocx.Enabled;
        }
        return base.Enabled;
      }
      set
      {
        // The base Control is updated before the hosted control, in the same order as BackColor
        // and ForeColor, so the two agree once ocx is present.
        base.Enabled = value;
        if ((this.ocx != null))
        {
          this.ocx.Enabled = value;
        }
      }
    }
    
    [BrowsableAttribute(true)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(-513)]
    [ComAliasNameAttribute("System.UInt32")]
    public override Color ForeColor
    {
      get
      {
        if (((this.ocx != null) 
              && this.PropsValid()))
        {
          // Converts back from the control's OLE color with GetColorFromOleColor, the reverse of
          // the conversion used in the setter.
          return GetColorFromOleColor(this.ocx.ForeColor);
        }
        return base.ForeColor;
      }
      set
      {
        base.ForeColor = value;
        if ((this.ocx != null))
        {
          this.ocx.ForeColor = GetOleColorFromColor(value);
        }
      }
    }
    
    /// <summary>
    /// Maps System.Drawing.Font to the control's IFontDisp, with the same base-first fallback as
    /// the color overrides.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [ComAliasNameAttribute("stdole.IFontDisp")]
    [DispId(-512)]
    [BrowsableAttribute(true)]
    public override Font Font {
      get {
        if (((ocx != null) 
              && PropsValid())) {
          // GetFontFromIFont builds a managed Font from the control's font object on each read.
          return GetFontFromIFont(ocx.Font);
        }
        return base.Font;
      }
      set {
        base.Font = value;
        if ((ocx != null)) {
          // GetIFontFromFont returns object, so the result is cast to IFontDisp to match the
          // interface's property type.
          ocx.Font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
        }
      }
    }

    /// <summary>
    /// Exposed as int to match the ComAliasName System.Int32. Both the getter and the setter go
    /// straight to the control, unlike Control.Handle.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [ComAliasNameAttribute("System.Int32")]
    [DispId(-515)]
    [BrowsableAttribute(false)]
    public virtual int hWnd
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.hWnd;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.hWnd = value;
      }
    }
    
    /// <summary>
    /// The date bounds and selection values are passed as DateTime without any checks here. The
    /// wrapper does not compare MinDate, MaxDate, SelStart, SelEnd or Value with one another.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(4)]
    public virtual System.DateTime MaxDate
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MaxDate", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.MaxDate;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MaxDate", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MaxDate = value;
      }
    }
    
    /// <summary>
    /// A plain short passed straight through; MultiSelect is a separate property and is not
    /// consulted here.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(5)]
    public virtual short MaxSelCount
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MaxSelCount", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.MaxSelCount;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MaxSelCount", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MaxSelCount = value;
      }
    }
    
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(6)]
    public virtual System.DateTime MinDate
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MinDate", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.MinDate;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MinDate", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MinDate = value;
      }
    }
    
    /// <summary>
    /// Hidden from both the grid and designer code, like Day, Year and DayOfWeek. Each read makes
    /// its own interop call rather than using a cached value.
    /// </summary>
    [BrowsableAttribute(false)]
    [DispId(7)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual MSComCtl2.MonthConstants Month
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Month;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.Month = value;
      }
    }
    
    /// <summary>
    /// Unlike BackColor, this color has no base Control fallback. It throws while ocx is null and
    /// goes through the OLE color conversion in both directions.
    /// </summary>
    [ComAliasNameAttribute("System.UInt32")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(8)]
    public virtual Color MonthBackColor
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MonthBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return GetColorFromOleColor(this.ocx.MonthBackColor);
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MonthBackColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MonthBackColor = GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// MonthColumns and MonthRows are shorts, matching the row and column arguments that
    /// ComputeControlSize takes.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(9)]
    public virtual short MonthColumns
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MonthColumns", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.MonthColumns;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MonthColumns", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MonthColumns = value;
      }
    }
    
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(10)]
    public virtual short MonthRows
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MonthRows", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.MonthRows;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MonthRows", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MonthRows = value;
      }
    }
    
    /// <summary>
    /// Converted between Image and IPictureDisp with AxHost's picture helpers. The setter casts the
    /// helper's object result to IPictureDisp.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(11)]
    [ComAliasNameAttribute("stdole.IPictureDisp")]
    public virtual System.Drawing.Image MouseIcon
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return GetPictureFromIPicture(this.ocx.MouseIcon);
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MouseIcon = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
      }
    }
    
    /// <summary>
    /// Uses MousePointerConstants from the interop assembly, forwarded as is.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(12)]
    public virtual MSComCtl2.MousePointerConstants MousePointer
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.MousePointer;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MousePointer = value;
      }
    }
    
    /// <summary>
    /// Forwarded as a bool. This wrapper does not relate it to MaxSelCount, SelStart or SelEnd.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(13)]
    public virtual bool MultiSelect
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.MultiSelect;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MultiSelect = value;
      }
    }
    
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(1551)]
    public virtual MSComCtl2.OLEDropConstants OLEDropMode
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.OLEDropMode;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.OLEDropMode = value;
      }
    }
    
    /// <summary>
    /// Short value forwarded unchanged; no range is enforced on this side.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(14)]
    public virtual short ScrollRate
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ScrollRate", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ScrollRate;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ScrollRate", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ScrollRate = value;
      }
    }
    
    /// <summary>
    /// SelEnd and SelStart are read and written independently, one interop call each, so setting
    /// both takes two separate calls.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [BrowsableAttribute(false)]
    [DispId(15)]
    public virtual System.DateTime SelEnd
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("SelEnd", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.SelEnd;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("SelEnd", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.SelEnd = value;
      }
    }
    
    [BrowsableAttribute(false)]
    [DispId(16)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual System.DateTime SelStart
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.SelStart;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.SelStart = value;
      }
    }
    
    /// <summary>
    /// ShowToday and ShowWeekNumbers are plain bool pass-throughs with the same null check.
    /// </summary>
    [DispId(17)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShowToday
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ShowToday", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShowToday;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ShowToday", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShowToday = value;
      }
    }
    
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(18)]
    public virtual bool ShowWeekNumbers
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ShowWeekNumbers", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.ShowWeekNumbers;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ShowWeekNumbers", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ShowWeekNumbers = value;
      }
    }
    
    /// <summary>
    /// Shares DayConstants with DayOfWeek, but it is browsable, unlike DayOfWeek.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(19)]
    public virtual MSComCtl2.DayConstants StartOfWeek
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("StartOfWeek", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.StartOfWeek;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("StartOfWeek", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.StartOfWeek = value;
      }
    }
    
    /// <summary>
    /// TitleBackColor, TitleForeColor and TrailingForeColor follow the MonthBackColor pattern: OLE
    /// color conversion both ways, and an exception rather than a fallback when ocx is null.
    /// </summary>
    [ComAliasNameAttribute("System.UInt32")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(20)]
    public virtual Color TitleBackColor
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TitleBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return GetColorFromOleColor(this.ocx.TitleBackColor);
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TitleBackColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TitleBackColor = GetOleColorFromColor(value);
      }
    }
    
    [DispId(21)]
    [ComAliasNameAttribute("System.UInt32")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual Color TitleForeColor
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TitleForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return GetColorFromOleColor(this.ocx.TitleForeColor);
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TitleForeColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TitleForeColor = GetOleColorFromColor(value);
      }
    }
    
    [DispId(22)]
    [ComAliasNameAttribute("System.UInt32")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual Color TrailingForeColor
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TrailingForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return GetColorFromOleColor(this.ocx.TrailingForeColor);
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TrailingForeColor", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TrailingForeColor = GetOleColorFromColor(value);
      }
    }
    
    /// <summary>
    /// BindableSupport.Default leaves data binding at its default setting. Value (DispId 23) and
    /// _Value (DispId 0) are separate interface members, and each is forwarded on its own.
    /// </summary>
    [BindableAttribute(BindableSupport.Default)]
    [DispId(23)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual System.DateTime Value
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Value;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.Value = value;
      }
    }
    
    /// <summary>
    /// DispId 0 is the dispatch default member, which is why the class-level DefaultProperty names
    /// it. Browsable false keeps it out of the property grid.
    /// </summary>
    [BrowsableAttribute(false)]
    [DispId(0)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual System.DateTime _Value
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx._Value;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx._Value = value;
      }
    }
    
    /// <summary>
    /// Week is browsable, unlike Day, Month and Year, and it is forwarded the same way.
    /// </summary>
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    [DispId(25)]
    public virtual short Week
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Week", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Week;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Week", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.Week = value;
      }
    }
    
    [BrowsableAttribute(false)]
    [DispId(26)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual short Year
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Year;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.Year = value;
      }
    }

    /// <summary>
    /// Backing delegates for the events below, one for each event. Each one is null until a handler
    /// is added and becomes null again when its last handler is removed.
    /// </summary>
    private DMonthViewEvents_OLEDragDropEventHandler oleDragDropHandler;
    private DMonthViewEvents_OLEDragOverEventHandler oleDragOverHandler;
    private DMonthViewEvents_OLECompleteDragEventHandler oleCompleteDragHandler;
    private DMonthViewEvents_OLESetDataEventHandler oleSetDataHandler;
    private DMonthViewEvents_OLEGiveFeedbackEventHandler oleGiveFeedbackHandler;
    private DMonthViewEvents_OLEStartDragEventHandler oleStartDragHandler;
    private DMonthViewEvents_MouseUpEventHandler mouseUpHandler;
    private DMonthViewEvents_MouseMoveEventHandler mouseMoveHandler;
    private DMonthViewEvents_MouseDownEventHandler mouseDownHandler;
    private DMonthViewEvents_KeyPressEventHandler keyPressHandler;
    private DMonthViewEvents_KeyUpEventHandler keyUpHandler;
    private DMonthViewEvents_KeyDownEventHandler keyDownHandler;
    /// <summary>
    /// DblClick and ClickEvent use the plain EventHandler type, so their arguments are bare
    /// EventArgs.
    /// </summary>
    private EventHandler dblClickHandler;
    private EventHandler clickHandler;
    private DMonthViewEvents_SelChangeEventHandler selChangeHandler;
    private DMonthViewEvents_GetDayBoldEventHandler getDayBoldHandler;
    private DMonthViewEvents_DateDblClickEventHandler dateDblClickHandler;
    private DMonthViewEvents_DateClickEventHandler dateClickHandler;

    /// <summary>
    /// The explicit accessors combine delegates with += and -=. Removing a handler that was never
    /// added leaves the field unchanged.
    /// </summary>
    public event DMonthViewEvents_OLEDragDropEventHandler OLEDragDrop {
      add {
        oleDragDropHandler += value;
      }
      remove {
        oleDragDropHandler -= value;
      }
    }

    public event DMonthViewEvents_OLEDragOverEventHandler OLEDragOver {
      add {
        oleDragOverHandler += value;
      }
      remove {
        oleDragOverHandler -= value;
      }
    }

    public event DMonthViewEvents_OLECompleteDragEventHandler OLECompleteDrag {
      add {
        oleCompleteDragHandler += value;
      }
      remove {
        oleCompleteDragHandler -= value;
      }
    }

    public event DMonthViewEvents_OLESetDataEventHandler OLESetData {
      add {
        oleSetDataHandler += value;
      }
      remove {
        oleSetDataHandler -= value;
      }
    }

    public event DMonthViewEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback {
      add {
        oleGiveFeedbackHandler += value;
      }
      remove {
        oleGiveFeedbackHandler -= value;
      }
    }

    public event DMonthViewEvents_OLEStartDragEventHandler OLEStartDrag {
      add {
        oleStartDragHandler += value;
      }
      remove {
        oleStartDragHandler -= value;
      }
    }

    /// <summary>
    /// The Event suffix on MouseUpEvent, MouseMoveEvent, MouseDownEvent, KeyPressEvent, KeyUpEvent,
    /// KeyDownEvent and ClickEvent keeps them apart from Control's MouseUp, MouseMove, MouseDown,
    /// KeyPress, KeyUp, KeyDown and Click events.
    /// </summary>
    public event DMonthViewEvents_MouseUpEventHandler MouseUpEvent {
      add {
        mouseUpHandler += value;
      }
      remove {
        mouseUpHandler -= value;
      }
    }

    public event DMonthViewEvents_MouseMoveEventHandler MouseMoveEvent {
      add {
        mouseMoveHandler += value;
      }
      remove {
        mouseMoveHandler -= value;
      }
    }

    public event DMonthViewEvents_MouseDownEventHandler MouseDownEvent {
      add {
        mouseDownHandler += value;
      }
      remove {
        mouseDownHandler -= value;
      }
    }

    public event DMonthViewEvents_KeyPressEventHandler KeyPressEvent {
      add {
        keyPressHandler += value;
      }
      remove {
        keyPressHandler -= value;
      }
    }

    public event DMonthViewEvents_KeyUpEventHandler KeyUpEvent {
      add {
        keyUpHandler += value;
      }
      remove {
        keyUpHandler -= value;
      }
    }

    public event DMonthViewEvents_KeyDownEventHandler KeyDownEvent {
      add {
        keyDownHandler += value;
      }
      remove {
        keyDownHandler -= value;
      }
    }

    /// <summary>
    /// DblClick keeps its plain name because Control's double-click event is called DoubleClick, so
    /// the names do not clash.
    /// </summary>
    public event EventHandler DblClick {
      add {
        dblClickHandler += value;
      }
      remove {
        dblClickHandler -= value;
      }
    }

    public event EventHandler ClickEvent {
      add {
        clickHandler += value;
      }
      remove {
        clickHandler -= value;
      }
    }

    public event DMonthViewEvents_SelChangeEventHandler SelChange {
      add {
        selChangeHandler += value;
      }
      remove {
        selChangeHandler -= value;
      }
    }

    /// <summary>
    /// Handlers for this and the other events run in the order they were added, each inside the
    /// matching RaiseOn call.
    /// </summary>
    public event DMonthViewEvents_GetDayBoldEventHandler GetDayBold {
      add {
        getDayBoldHandler += value;
      }
      remove {
        getDayBoldHandler -= value;
      }
    }

    public event DMonthViewEvents_DateDblClickEventHandler DateDblClick {
      add {
        dateDblClickHandler += value;
      }
      remove {
        dateDblClickHandler -= value;
      }
    }

    /// <summary>
    /// This is the default event named by the class-level DefaultEventAttribute.
    /// </summary>
    public event DMonthViewEvents_DateClickEventHandler DateClick {
      add {
        dateClickHandler += value;
      }
      remove {
        dateClickHandler -= value;
      }
    }
    
    /// <summary>
    /// Named CtlRefresh so that it does not hide Control.Refresh. It calls the hosted control's own
    /// Refresh through ocx, not the Windows Forms repaint.
    /// </summary>
    public virtual void CtlRefresh()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      this.ocx.Refresh();
    }
    
    public virtual void OLEDrag()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      this.ocx.OLEDrag();
    }
    
    /// <summary>
    /// Returns the area under the point (x, y) and writes the date found there through the date out
    /// parameter, which the interop call fills. If ocx is null, it throws before the date is
    /// assigned.
    /// </summary>
    public virtual MSComCtl2.MonthViewHitTestAreas HitTest(int x, int y, out System.DateTime date)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.HitTest(x, y, out date);
    }
    
    /// <summary>
    /// Asks the control for the width and height it needs for the given numbers of rows and
    /// columns. The results come back only through the out floats.
    /// </summary>
    public virtual void ComputeControlSize(short rows, short columns, out float width, out float height)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("ComputeControlSize", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      this.ocx.ComputeControlSize(rows, columns, out width, out height);
    }
    
    /// <summary>
    /// This is the same method registered as the about-box delegate in the constructor.
    /// </summary>
    public virtual void AboutBox()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      this.ocx.AboutBox();
    }
    
    /// <summary>
    /// C# cannot declare a named indexed property, so the control's VisibleDays is exposed as a
    /// get_/set_ method pair keyed by a short index. The index is passed through without a bounds
    /// check.
    /// </summary>
    public virtual void set_VisibleDays(short sIndex, System.DateTime pdateVisibleDays)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("set_VisibleDays", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      this.ocx.set_VisibleDays(sIndex, pdateVisibleDays);
    }
    
    /// <summary>
    /// Reads the day at sIndex, using the same unchecked index as set_VisibleDays.
    /// </summary>
    public virtual System.DateTime get_VisibleDays(short sIndex)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("get_VisibleDays", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.get_VisibleDays(sIndex);
    }
    
    /// <summary>
    /// DayBold is another indexed property split into get_/set_ methods, but it is keyed by a
    /// DateTime instead of a number.
    /// </summary>
    public virtual void set_DayBold(System.DateTime dateIndex, bool pbDayBold)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("set_DayBold", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      this.ocx.set_DayBold(dateIndex, pbDayBold);
    }
    
    public virtual bool get_DayBold(System.DateTime dateIndex)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("get_DayBold", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.get_DayBold(dateIndex);
    }
    
    /// <summary>
    /// Connects event delivery. It reads ocx, so it relies on AttachInterfaces having stored the
    /// interface first. Any exception is caught and dropped, which leaves events unconnected while
    /// the property wrappers keep working.
    /// </summary>
    protected override void CreateSink()
    {
      try {
        // Built before the cookie because the cookie needs it as the sink. It is given this
        // control instance.
        this.eventMulticaster = new AxMonthViewEventMulticaster(this);
        // ConnectionPointCookie advises the sink on the control's connection point for
        // DMonthViewEvents, and the connection lasts until Disconnect is called.
        this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MSComCtl2.DMonthViewEvents));
      }
      catch (System.Exception ) {
      }
    }
    
    /// <summary>
    /// Ends the event connection. Any exception from Disconnect is caught and discarded, so
    /// detaching does not interrupt the rest of AxHost's teardown.
    /// </summary>
    protected override void DetachSink()
    {
      try {
        this.cookie.Disconnect();
      }
      catch (System.Exception ) {
      }
    }
    
    /// <summary>
    /// AxHost calls this once the control instance exists. If casting GetOcx's object to IMonthView
    /// throws, ocx stays null and the pass-through members throw InvalidActiveXStateException.
    /// </summary>
    protected override void AttachInterfaces()
    {
      try {
        this.ocx = ((MSComCtl2.IMonthView)(this.GetOcx()));
      }
      catch (System.Exception ) {
      }
    }
    
    /// <summary>
    /// Each RaiseOn method invokes its delegate field with the sender and event object exactly as
    /// received, and does nothing when no handler is attached.
    /// </summary>
    internal void RaiseOnOLEDragDrop(object sender, DMonthViewEvents_OLEDragDropEvent e)
    {
      if ((this.oleDragDropHandler != null)) {
       this.oleDragDropHandler(sender, e);
      }
    }
    
    internal void RaiseOnOLEDragOver(object sender, DMonthViewEvents_OLEDragOverEvent e)
    {
      if ((this.oleDragOverHandler != null)) {
       this.oleDragOverHandler(sender, e);
      }
    }
    
    internal void RaiseOnOLECompleteDrag(object sender, DMonthViewEvents_OLECompleteDragEvent e)
    {
      if ((this.oleCompleteDragHandler != null)) {
       this.oleCompleteDragHandler(sender, e);
      }
    }
    
    /// <summary>
    /// Handlers run synchronously on the calling thread, so this method returns only after every
    /// OLESetData handler has finished.
    /// </summary>
    internal void RaiseOnOLESetData(object sender, DMonthViewEvents_OLESetDataEvent e)
    {
      if ((this.oleSetDataHandler != null)) {
       this.oleSetDataHandler(sender, e);
      }
    }
    
    internal void RaiseOnOLEGiveFeedback(object sender, DMonthViewEvents_OLEGiveFeedbackEvent e)
    {
      if ((this.oleGiveFeedbackHandler != null)) {
       this.oleGiveFeedbackHandler(sender, e);
      }
    }
    
    internal void RaiseOnOLEStartDrag(object sender, DMonthViewEvents_OLEStartDragEvent e)
    {
      if ((this.oleStartDragHandler != null)) {
       this.oleStartDragHandler(sender, e);
      }
    }
    
    /// <summary>
    /// The mouse and key raisers fire only the Event-suffixed events; Control's own MouseUp,
    /// KeyDown and similar events are not raised from here.
    /// </summary>
    internal void RaiseOnMouseUpEvent(object sender, DMonthViewEvents_MouseUpEvent e)
    {
      if ((this.mouseUpHandler != null)) {
       this.mouseUpHandler(sender, e);
      }
    }
    
    internal void RaiseOnMouseMoveEvent(object sender, DMonthViewEvents_MouseMoveEvent e)
    {
      if ((this.mouseMoveHandler != null)) {
       this.mouseMoveHandler(sender, e);
      }
    }
    
    internal void RaiseOnMouseDownEvent(object sender, DMonthViewEvents_MouseDownEvent e)
    {
      if ((this.mouseDownHandler != null)) {
       this.mouseDownHandler(sender, e);
      }
    }
    
    internal void RaiseOnKeyPressEvent(object sender, DMonthViewEvents_KeyPressEvent e)
    {
      if ((this.keyPressHandler != null)) {
       this.keyPressHandler(sender, e);
      }
    }
    
    internal void RaiseOnKeyUpEvent(object sender, DMonthViewEvents_KeyUpEvent e)
    {
      if ((this.keyUpHandler != null)) {
       this.keyUpHandler(sender, e);
      }
    }
    
    internal void RaiseOnKeyDownEvent(object sender, DMonthViewEvents_KeyDownEvent e)
    {
      if ((this.keyDownHandler != null)) {
       this.keyDownHandler(sender, e);
      }
    }
    
    /// <summary>
    /// Passes the System.EventArgs through unchanged to DblClick subscribers.
    /// </summary>
    internal void RaiseOnDblClick(object sender, System.EventArgs e)
    {
      if ((this.dblClickHandler != null)) {
       this.dblClickHandler(sender, e);
      }
    }
    
    internal void RaiseOnClickEvent(object sender, System.EventArgs e)
    {
      if ((this.clickHandler != null)) {
       this.clickHandler(sender, e);
      }
    }
    
    /// <summary>
    /// With no SelChange subscriber the call is a no-op, because the null check skips the
    /// invocation.
    /// </summary>
    internal void RaiseOnSelChange(object sender, DMonthViewEvents_SelChangeEvent e)
    {
      if ((this.selChangeHandler != null)) {
       this.selChangeHandler(sender, e);
      }
    }
    
    /// <summary>
    /// GetDayBold handlers receive the same event object in the order they were added.
    /// </summary>
    internal void RaiseOnGetDayBold(object sender, DMonthViewEvents_GetDayBoldEvent e)
    {
      if ((this.getDayBoldHandler != null)) {
       this.getDayBoldHandler(sender, e);
      }
    }
    
    internal void RaiseOnDateDblClick(object sender, DMonthViewEvents_DateDblClickEvent e)
    {
      if ((this.dateDblClickHandler != null)) {
       this.dateDblClickHandler(sender, e);
      }
    }
    
    /// <summary>
    /// Fires DateClick, the class's default event, with the arguments unchanged.
    /// </summary>
    internal void RaiseOnDateClick(object sender, DMonthViewEvents_DateClickEvent e)
    {
      if ((this.dateClickHandler != null)) {
       this.dateClickHandler(sender, e);
      }
    }
  }
}
