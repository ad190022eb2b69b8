/*
 * Declares managed bindings that let .NET code drive a COM control library. The interfaces fix the
 * member order and the DISPIDs the runtime uses to dispatch calls. The ComImport classes bind
 * managed types to COM classes by GUID and forward their extern members through the runtime to the
 * underlying COM object. The enums mirror the library's constant sets, and the delegates give
 * managed signatures to the up-down events, whose handlers can write values back to the caller
 * through ref parameters.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSComCtl2;

/// <summary>
/// Every parameter is ref and marked In and Out, so values a handler assigns, such as Effect or
/// State, are copied back to the event source after the handler returns.
/// </summary>
[ComVisible(false)]
public delegate void DUpDownEvents_OLEDragOverEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In][Out] ref int Effect, [In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y, [In][Out] ref short State);

/// <summary>
/// Both arguments are in-out, so a handler may change either one, and the source reads the new
/// values once the handler returns.
/// </summary>
[ComVisible(false)]
public delegate void DUpDownEvents_OLEGiveFeedbackEventHandler([In][Out] ref int Effect, [In][Out] ref bool DefaultCursors);

[ComVisible(false)]
public delegate void DUpDownEvents_OLESetDataEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In][Out] ref short DataFormat);

[ComVisible(false)]
public delegate void DUpDownEvents_OLEStartDragEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In][Out] ref int AllowedEffects);

/// <summary>
/// Takes no arguments, so a handler learns only that the event was raised.
/// </summary>
[ComVisible(false)]
public delegate void DUpDownEvents_UpClickEventHandler();

/// <summary>
/// Binds this managed class to the COM class with this GUID; ClassInterfaceType.None means no extra
/// class interface is generated, so callers go through the implemented interfaces.
/// </summary>
[ComImport]
[Guid("2334D2B2-713E-11CF-8AE5-00AA00C00905")]
[ClassInterface(ClassInterfaceType.None)]
public class DataObjectClass : IVBDataObject, DataObject
{
    /// <summary>
    /// An extern InternalCall member of a ComImport class is routed by the runtime to the wrapped
    /// COM object; DispIds 1 to 4 match IVBDataObject, so a call through either type reaches the
    /// same member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void Clear();

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetData([In] short sFormat);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern bool GetFormat([In] short sFormat);

    /// <summary>
    /// Both arguments are Optional VARIANTs, so callers may leave either one out.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void SetData([In][Optional][MarshalAs(UnmanagedType.Struct)] object vValue, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vFormat);
}

[ComImport]
[Guid("2334D2B4-713E-11CF-8AE5-00AA00C00905")]
[ClassInterface(ClassInterfaceType.None)]
public class DataObjectFilesClass : IVBDataObjectFiles, DataObjectFiles, IEnumerable
{
    /// <summary>
    /// The file name travels as a BSTR, and the optional vIndex is passed as a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void Add([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vIndex);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Clear();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// The custom marshaler wraps the COM enumerator as a .NET IEnumerator, which is what lets
    /// foreach walk the collection.
    /// </summary>
    [TypeLibFunc(64)]
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
}

[Guid("232E4566-87C3-11D1-8BE3-0000F8754DA1")]
public enum DayConstants
{
    /// <summary>
    /// Values run from 1 to 7 starting at Sunday, one above System.DayOfWeek, so a conversion
    /// subtracts one: mvwSaturday 7 becomes DayOfWeek.Saturday 6.
    /// </summary>
    mvwSunday = 1,
    mvwMonday = 2,
    mvwTuesday = 3,
    mvwWednesday = 4,
    mvwThursday = 5,
    mvwFriday = 6,
    mvwSaturday = 7,
}

[Guid("D8898464-742F-11CF-8AEA-00AA00C00905")]
public enum DragOverConstants
{
    cc2Enter = 0,
    cc2Leave = 1,
    cc2Over = 2,
}

/// <summary>
/// Every member has an explicit value, so the order of the list carries no meaning:
/// cc2InvalidProcedureCall = 5 comes after 673, and cc2NoValidBuddyCtl = 35754 comes after 35759.
/// New entries need an explicit value that is not already used.
/// </summary>
[Guid("79311D2C-87C0-11D1-8BE3-0000F8754DA1")]
public enum ErrorConstants
{
    cc2BadFileNameOrNumber = 52,
    cc2FileNotFound = 53,
    cc2InvalidPropertyValue = 380,
    cc2SetNotSupportedAtRuntime = 382,
    cc2SetNotSupported = 383,
    cc2GetNotSupported = 394,
    cc2DataObjectLocked = 672,
    cc2ExpectedAnArgument = 673,
    cc2InvalidProcedureCall = 5,
    cc2InvalidObjectUse = 425,
    cc2WrongClipboardFormat = 461,
    cc2RecursiveOleDrag = 674,
    cc2FormatNotByteArray = 675,
    cc2DataNotSetForFormat = 676,
    cc2InconsistentObject = 35750,
    cc2ErrorDuringSet = 35751,
    cc2ErrorOpeningVideo = 35752,
    cc2ErrorPlayingVideo = 35753,
    cc2VideoNotOpen = 35755,
    cc2ErrorStoppingVideo = 35757,
    cc2ErrorClosingVideo = 35758,
    cc2CantStopAutoPlay = 35759,
    cc2NoValidBuddyCtl = 35754,
    cc2AutoBuddyNotSet = 35756,
    cc2BuddyNotASibling = 35760,
    cc2NoUpDownAsBuddy = 35761,
    cc2InvalidRange = 35770,
    cc2InvalidMaxDate = 35771,
    cc2InvalidMinDate = 35772,
    cc2DateOutOfRange = 35773,
    cc2InvalidMaxDateMin = 35774,
    cc2InvalidMinDateMax = 35775,
    cc2InvalidRowColValue = 35776,
    cc2InvalidRowColTotal = 35777,
    cc2MonthViewError = 35778,
    cc2SetDayMultiSelectOn = 35779,
    cc2SetDayOfWeekMultiSelectOn = 35780,
    cc2SetMonthMultiSelectOn = 35781,
    cc2SetWeekMultiSelectOn = 35782,
    cc2SetYearMultiSelectOn = 35783,
    cc2SetMaxSelCountMultiSelectOff = 35784,
    cc2SetSelEndMultiSelectOff = 35785,
    cc2SetSelStartMultiSelectOff = 35786,
    cc2NullValueNotAllowed = 35787,
    cc2DTPickerError = 35788,
    cc2ScrollValueOutOfRange = 35789,
}

[Guid("FE387535-44A3-11D1-B5B7-0000C09000C4")]
public enum FlatScrollBarAppearanceConstants
{
    fsb3D = 0,
    fsbFlat = 1,
    fsbTrack3D = 2,
}

/// <summary>
/// ComSourceInterfaces names the event interface in a null-separated list that ends in two nulls;
/// the runtime uses it to connect handlers added through DFlatSBEvents_Event to the COM object's
/// events.
/// </summary>
[ComImport]
[TypeLibType(38)]
[Guid("FE38753A-44A3-11D1-B5B7-0000C09000C4")]
[DefaultMember("_Value")]
[ComSourceInterfaces("MSComCtl2.DFlatSBEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class FlatScrollBarClass : IFlatSB, FlatScrollBar, DFlatSBEvents_Event
{
    /// <summary>
    /// DispId 6 matches IFlatSB.let_MouseIcon, so a call through the class and a call through the
    /// interface reach the same member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    [SpecialName]
    public virtual extern void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

    [TypeLibFunc(64)]
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AboutBox();

    [DispId(-550)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();
}

[Guid("20DD1B9C-87C4-11D1-8BE3-0000F8754DA1")]
public enum FormatConstants
{
    dtpLongDate = 0,
    dtpShortDate = 1,
    dtpTime = 2,
    dtpCustom = 3,
}

/// <summary>
/// Calls through an imported interface go by vtable slot, not by name, so the members here and in
/// every interface below must keep their declared order; reordering them sends calls to the wrong
/// method.
/// </summary>
[ComImport]
[Guid("B09DE713-87C1-11D1-8BE3-0000F8754DA1")]
[TypeLibType(4304)]
public interface IAnimation
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    void Close();

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Open([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename);

    /// <summary>
    /// Each of the three arguments is an Optional VARIANT, so a caller may omit any of them.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Play([In][Optional][MarshalAs(UnmanagedType.Struct)] object varRepeatCount, [In][Optional][MarshalAs(UnmanagedType.Struct)] object varStartFrame, [In][Optional][MarshalAs(UnmanagedType.Struct)] object varEndFrame);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    void Stop();

    /// <summary>
    /// PreserveSig stops the runtime from turning a failure HRESULT into an exception, and because
    /// the return type is void, the caller never sees that result.
    /// </summary>
    [TypeLibFunc(64)]
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void AboutBox();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1552)]
    void OLEDrag();
}

[ComImport]
[Guid("20DD1B9B-87C4-11D1-8BE3-0000F8754DA1")]
[DefaultMember("_Value")]
[TypeLibType(4304)]
public interface IDTPicker
{
    [DispId(10)]
    FormatConstants Format { get; set; }

    [DispId(1)]
    uint CalendarBackColor { get; set; }

    [DispId(2)]
    uint CalendarForeColor { get; set; }

    [DispId(3)]
    uint CalendarTitleBackColor { get; set; }

    [DispId(4)]
    uint CalendarTitleForeColor { get; set; }

    [DispId(5)]
    uint CalendarTrailingForeColor { get; set; }

    [DispId(6)]
    bool CheckBox { get; set; }

    [DispId(7)]
    string CustomFormat { get; set; }

    /// <summary>
    /// Day, DayOfWeek, Hour, Minute, Month, Second, Year and Value are typed object because they
    /// marshal as VARIANTs, so callers must cast what they read.
    /// </summary>
    [DispId(8)]
    object Day { get; set; }

    [DispId(9)]
    object DayOfWeek { get; set; }

    [DispId(-514)]
    bool Enabled { get; set; }

    [DispId(-512)]
    stdole.IFontDisp Font { get; set; }

    [DispId(11)]
    object Hour { get; set; }

    [DispId(-515)]
    int hWnd { get; set; }

    [DispId(12)]
    DateTime MaxDate { get; set; }

    [DispId(13)]
    DateTime MinDate { get; set; }

    [DispId(14)]
    object Minute { get; set; }

    [DispId(15)]
    object Month { get; set; }

    [DispId(16)]
    stdole.IPictureDisp MouseIcon { get; set; }

    [DispId(17)]
    MousePointerConstants MousePointer { get; set; }

    [DispId(1551)]
    OLEDropConstants OLEDropMode { get; set; }

    [DispId(18)]
    object Second { get; set; }

    [DispId(19)]
    bool UpDown { get; set; }

    [DispId(20)]
    object Value { get; set; }

    /// <summary>
    /// DispId 0 makes this the COM default member, which matches DefaultMember("_Value") on the
    /// interface, so late-bound code that uses the object as a value reads and writes this
    /// property.
    /// </summary>
    [DispId(0)]
    object _Value { get; set; }

    [DispId(21)]
    object Year { get; set; }

    /// <summary>
    /// Shares DispId -512 with the Font property; the property setter and this method are two put
    /// forms of the same COM property, so both change the same font.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-512)]
    [SpecialName]
    void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

    /// <summary>
    /// Shares DispId 16 with MouseIcon, as a second put form for that property beside its setter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    [SpecialName]
    void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

    [TypeLibFunc(64)]
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AboutBox();

    [DispId(1552)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OLEDrag();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-550)]
    void Refresh();
}

[ComImport]
[Guid("FE387538-44A3-11D1-B5B7-0000C09000C4")]
[DefaultMember("_Value")]
[TypeLibType(4304)]
public interface IFlatSB
{
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-552)]
    [TypeLibFunc(64)]
    void AboutBox();

    [DispId(-550)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh();
}

[ComImport]
[Guid("232E4565-87C3-11D1-8BE3-0000F8754DA1")]
[TypeLibType(4304)]
public interface IMonthView
{
    [DispId(-520)]
    AppearanceConstants Appearance { get; set; }

    [DispId(-501)]
    uint BackColor { get; set; }

    [DispId(-504)]
    BorderStyleConstants BorderStyle { get; set; }

    [DispId(1)]
    short Day { get; set; }

    [DispId(3)]
    DayConstants DayOfWeek { get; set; }

    [DispId(-514)]
    bool Enabled { get; set; }

    [DispId(-513)]
    uint ForeColor { get; set; }

    [DispId(-512)]
    stdole.IFontDisp Font { get; set; }

    [DispId(-515)]
    int hWnd { get; set; }

    [DispId(4)]
    DateTime MaxDate { get; set; }

    [DispId(5)]
    short MaxSelCount { get; set; }

    [DispId(6)]
    DateTime MinDate { get; set; }

    [DispId(7)]
    MonthConstants Month { get; set; }

    [DispId(8)]
    uint MonthBackColor { get; set; }

    [DispId(9)]
    short MonthColumns { get; set; }

    [DispId(10)]
    short MonthRows { get; set; }

    [DispId(11)]
    stdole.IPictureDisp MouseIcon { get; set; }

    [DispId(12)]
    MousePointerConstants MousePointer { get; set; }

    [DispId(13)]
    bool MultiSelect { get; set; }

    [DispId(1551)]
    OLEDropConstants OLEDropMode { get; set; }

    [DispId(14)]
    short ScrollRate { get; set; }

    [DispId(15)]
    DateTime SelEnd { get; set; }

    [DispId(16)]
    DateTime SelStart { get; set; }

    [DispId(17)]
    bool ShowToday { get; set; }

    [DispId(18)]
    bool ShowWeekNumbers { get; set; }

    [DispId(19)]
    DayConstants StartOfWeek { get; set; }

    [DispId(20)]
    uint TitleBackColor { get; set; }

    [DispId(21)]
    uint TitleForeColor { get; set; }

    [DispId(22)]
    uint TrailingForeColor { get; set; }

    [DispId(23)]
    DateTime Value { get; set; }

    /// <summary>
    /// Like _Value in IDTPicker, this sits at DispId 0, but here it is typed DateTime, matching
    /// Value at DispId 23.
    /// </summary>
    [DispId(0)]
    DateTime _Value { get; set; }

    [DispId(25)]
    short Week { get; set; }

    [DispId(26)]
    short Year { get; set; }

    /// <summary>
    /// The indexed property is split into two methods keyed by a date: read it with
    /// get_DayBold(date) and write it with set_DayBold(date, flag).
    /// </summary>
    bool get_DayBold([In] DateTime dateIndex);

    void set_DayBold([In] DateTime dateIndex, [In] bool pbDayBold);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-512)]
    [SpecialName]
    void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void let_MouseIcon([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

    /// <summary>
    /// get_VisibleDays and set_VisibleDays share DispId 24 as the two accessors of one property
    /// indexed by sIndex.
    /// </summary>
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    DateTime get_VisibleDays([In] short sIndex);

    [SpecialName]
    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void set_VisibleDays([In] short sIndex, [In] DateTime pdateVisibleDays);

    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(64)]
    void AboutBox();

    /// <summary>
    /// Gives back the computed Width and Height through out parameters for the Rows and Columns
    /// passed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    void ComputeControlSize([In] short Rows, [In] short Columns, out float Width, out float Height);

    /// <summary>
    /// Returns the hit-test area for point x, y and writes a date to the Date out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    MonthViewHitTestAreas HitTest([In] int x, [In] int y, out DateTime Date);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1552)]
    void OLEDrag();

    [DispId(-550)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Refresh();
}

[ComImport]
[Guid("603C7E7E-87C2-11D1-8BE3-0000F8754DA1")]
[TypeLibType(4304)]
[DefaultMember("Value")]
public interface IUpDown
{
    /// <summary>
    /// The argument is marshaled as a VARIANT, so any object or value can be passed, and the
    /// control decides what it accepts.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void let_BuddyControl([In][MarshalAs(UnmanagedType.Struct)] object pvarBuddyCtl);

    /// <summary>
    /// As in IAnimation, PreserveSig keeps a failure HRESULT from becoming an exception, and the
    /// void return discards it.
    /// </summary>
    [TypeLibFunc(64)]
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void AboutBox();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1552)]
    void OLEDrag();
}

[ComImport]
[Guid("2334D2B1-713E-11CF-8AE5-00AA00C00905")]
[TypeLibType(4304)]
public interface IVBDataObject
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clear();

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetData([In] short sFormat);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    bool GetFormat([In] short sFormat);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetData([In][Optional][MarshalAs(UnmanagedType.Struct)] object vValue, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vFormat);
}

[ComImport]
[Guid("2334D2B3-713E-11CF-8AE5-00AA00C00905")]
[TypeLibType(4304)]
public interface IVBDataObjectFiles : IEnumerable
{
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Add([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vIndex);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clear();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    void Remove([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// The new modifier hides IEnumerable.GetEnumerator so that this interface's own slot carries
    /// the custom marshaler; DataObjectFilesClass declares the same marshaler on its
    /// implementation.
    /// </summary>
    [TypeLibFunc(64)]
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
}

[Guid("232E4567-87C3-11D1-8BE3-0000F8754DA1")]
public enum MonthConstants
{
    /// <summary>
    /// Values 1 to 12 match DateTime.Month, so a conversion is a plain cast: a date whose Month is
    /// 3 maps to mvwMarch.
    /// </summary>
    mvwJanuary = 1,
    mvwFebruary = 2,
    mvwMarch = 3,
    mvwApril = 4,
    mvwMay = 5,
    mvwJune = 6,
    mvwJuly = 7,
    mvwAugust = 8,
    mvwSeptember = 9,
    mvwOctober = 10,
    mvwNovember = 11,
    mvwDecember = 12,
}
