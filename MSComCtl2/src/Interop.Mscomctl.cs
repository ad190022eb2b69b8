/*
 * Managed COM interop declarations for a month-calendar control and an up-down control, plus the
 * enums their members take and return. Each class is a ComImport wrapper with no bodies, so the
 * runtime forwards every extern member to the registered COM object. The runtime finds that object
 * by the class Guid and calls it through the interfaces the class lists. Events come from the
 * source interface named in ComSourceInterfaces and are exposed through the matching _Event
 * interface. The enums mirror type-library constants, so their numeric values must stay exactly as
 * declared.
 */
namespace MSComCtl2 {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 38 combines the TypeLibTypeFlags FControl, FLicensed and FCanCreate.
    /// ClassInterfaceType.None keeps the runtime from generating a class interface, so calls go
    /// only through the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)38))]
    [System.Runtime.InteropServices.GuidAttribute("232E456A-87C3-11D1-8BE3-0000F8754DA1")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(DMonthViewEvents))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MonthViewClass : IMonthView, MonthView, DMonthViewEvents_Event {
        
        /// <summary>
        /// Negative DispIds here are the standard OLE control dispatch ids (appearance -520, back
        /// color -501, border style -504, enabled -514, fore color -513, font -512, hWnd -515), so
        /// containers can bind them without knowing this control.
        /// </summary>
        [DispId(-520)]
        public virtual extern AppearanceConstants Appearance { get; set; }

        /// <summary>
        /// Colors are carried as uint OLE_COLOR values rather than System.Drawing.Color, so callers
        /// convert themselves.
        /// </summary>
        [DispId(-501)]
        public virtual extern uint BackColor { get; set; }

        [DispId(-504)]
        public virtual extern BorderStyleConstants BorderStyle { get; set; }

        [DispId(1)]
        public virtual extern short Day { get; set; }

        [DispId(3)]
        public virtual extern DayConstants DayOfWeek { get; set; }

        [DispId(-514)]
        public virtual extern bool Enabled { get; set; }

        [DispId(-513)]
        public virtual extern uint ForeColor { get; set; }

        [DispId(-512)]
        public virtual extern stdole.IFontDisp Font { get; set; }

        /// <summary>
        /// The window handle is an int, which holds a 32-bit handle only.
        /// </summary>
        [DispId(-515)]
        public virtual extern int hWnd { get; set; }

        [DispId(4)]
        public virtual extern DateTime MaxDate { get; set; }

        [DispId(5)]
        public virtual extern short MaxSelCount { get; set; }

        [DispId(6)]
        public virtual extern DateTime MinDate { get; set; }

        [DispId(7)]
        public virtual extern MonthConstants Month { get; set; }

        [DispId(8)]
        public virtual extern uint MonthBackColor { get; set; }

        [DispId(9)]
        public virtual extern short MonthColumns { get; set; }

        [DispId(10)]
        public virtual extern short MonthRows { get; set; }

        [DispId(11)]
        public virtual extern stdole.IPictureDisp MouseIcon { get; set; }

        [DispId(12)]
        public virtual extern MousePointerConstants MousePointer { get; set; }

        [DispId(13)]
        public virtual extern bool MultiSelect { get; set; }

        [DispId(1551)]
        public virtual extern OLEDropConstants OLEDropMode { get; set; }

        [DispId(14)]
        public virtual extern short ScrollRate { get; set; }

        [DispId(15)]
        public virtual extern DateTime SelEnd { get; set; }

        [DispId(16)]
        public virtual extern DateTime SelStart { get; set; }

        [DispId(17)]
        public virtual extern bool ShowToday { get; set; }

        [DispId(18)]
        public virtual extern bool ShowWeekNumbers { get; set; }

        [DispId(19)]
        public virtual extern DayConstants StartOfWeek { get; set; }

        [DispId(20)]
        public virtual extern uint TitleBackColor { get; set; }

        [DispId(21)]
        public virtual extern uint TitleForeColor { get; set; }

        [DispId(22)]
        public virtual extern uint TrailingForeColor { get; set; }

        [DispId(23)]
        public virtual extern DateTime Value { get; set; }

        /// <summary>
        /// DispId 0 is DISPID_VALUE, so late-bound callers that read or write the object itself
        /// reach _Value; Value at DispId 23 is a separate entry.
        /// </summary>
        [DispId(0)]
        public virtual extern DateTime _Value { get; set; }

        [DispId(25)]
        public virtual extern short Week { get; set; }

        [DispId(26)]
        public virtual extern short Year { get; set; }
        
        /// <summary>
        /// These accessors take a date as an index. C# cannot declare indexed properties, so the
        /// get/set pair stands in for one.
        /// </summary>
        public virtual extern bool get_DayBold([In] DateTime dateIndex);
        
        public virtual extern void set_DayBold([In] DateTime dateIndex, [In] bool pbDayBold);
        
        /// <summary>
        /// let_Font shares DispId -512 with the Font property and passes the font as a COM
        /// interface pointer. It is a second way to assign the same dispatch member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        public virtual extern void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        /// <summary>
        /// let_MouseIcon shares DispId 11 with MouseIcon and assigns it through an explicit
        /// interface-marshaled argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void let_MouseIcon([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        
        /// <summary>
        /// VisibleDays (DispId 24) is indexed by a short and exposed as a get/set method pair for
        /// the same reason as DayBold.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern System.DateTime get_VisibleDays([System.Runtime.InteropServices.In()] short sIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void set_VisibleDays([System.Runtime.InteropServices.In()] short sIndex, [System.Runtime.InteropServices.In()] System.DateTime pdateVisibleDays);
        
        /// <summary>
        /// TypeLibFunc 64 is FHidden, which hides AboutBox from object browsers. Without
        /// PreserveSig, a failing HRESULT surfaces as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)64))]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Given a row and column count, the control writes back through the out parameters the
        /// width and height it would need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void ComputeControlSize([System.Runtime.InteropServices.In()] short Rows, [System.Runtime.InteropServices.In()] short Columns, out float Width, out float Height);
        
        /// <summary>
        /// Returns which area lies under the point, as a MonthViewHitTestAreas value. Date is an
        /// out parameter, so it is always written, but the code gives no rule for which areas carry
        /// a meaningful date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern MonthViewHitTestAreas HitTest([System.Runtime.InteropServices.In()] int x, [System.Runtime.InteropServices.In()] int y, out System.DateTime Date);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1552)]
        public virtual extern void OLEDrag();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-550)]
        public virtual extern void Refresh();
    }
}
namespace MSComCtl2 {
    using System;
    
    
    /// <summary>
    /// Results of MonthViewClass.HitTest; the numbers must match the COM constants one-to-one.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("232E4568-87C3-11D1-8BE3-0000F8754DA1")]
    public enum MonthViewHitTestAreas {
        
        mvwCalendarBack = 0,
        
        mvwCalendarDate = 1,
        
        mvwCalendarDateNext = 2,
        
        mvwCalendarDatePrev = 3,
        
        mvwCalendarDay = 4,
        
        mvwCalendarWeekNum = 5,
        
        /// <summary>
        /// mvwNoWhere (6) sits in the middle of the list, not at zero, so a default-initialized
        /// value means mvwCalendarBack rather than "no area".
        /// </summary>
        mvwNoWhere = 6,
        
        mvwTitleBack = 7,
        
        mvwTitleBtnNext = 8,
        
        mvwTitleBtnPrev = 9,
        
        mvwTitleMonth = 10,
        
        mvwTitleYear = 11,
        
        mvwTodayLink = 12,
    }
    
    /// <summary>
    /// Values 0 to 15 are contiguous and cc2Custom jumps to 99. Casting 16 to 98 gives an enum
    /// value with no name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("79311D2F-87C0-11D1-8BE3-0000F8754DA1")]
    public enum MousePointerConstants {
        
        cc2Default = 0,
        
        cc2Arrow = 1,
        
        cc2Cross = 2,
        
        cc2IBeam = 3,
        
        cc2Icon = 4,
        
        cc2Size = 5,
        
        cc2SizeNESW = 6,
        
        cc2SizeNS = 7,
        
        cc2SizeNWSE = 8,
        
        cc2SizeEW = 9,
        
        cc2UpArrow = 10,
        
        cc2Hourglass = 11,
        
        cc2NoDrop = 12,
        
        cc2ArrowHourglass = 13,
        
        cc2ArrowQuestion = 14,
        
        cc2SizeAll = 15,
        
        cc2Custom = 99,
    }
    
    /// <summary>
    /// Used by MonthViewClass.OLEDropMode.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D8898461-742F-11CF-8AEA-00AA00C00905")]
    public enum OLEDropConstants {
        
        cc2OLEDropNone = 0,
        
        cc2OLEDropManual = 1,
    }
    
    /// <summary>
    /// These are bit values. Scroll is int.MinValue (only the high bit set), so it can be OR-ed
    /// with Copy (1) or Move (2); Copy|Scroll is -2147483647.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D8898463-742F-11CF-8AEA-00AA00C00905")]
    public enum OLEDropEffectConstants {
        
        cc2OLEDropEffectNone = 0,
        
        cc2OLEDropEffectCopy = 1,
        
        cc2OLEDropEffectMove = 2,
        
        cc2OLEDropEffectScroll = -2147483648,
    }
    
    /// <summary>
    /// The Guid ties this enum to its type-library definition, as on every enum here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("603C7E7D-87C2-11D1-8BE3-0000F8754DA1")]
    public enum OrientationConstants {
        
        cc2OrientationVertical = 0,
        
        cc2OrientationHorizontal = 1,
    }
    
    /// <summary>
    /// DefaultMember("Value") makes reflection-based and late-bound callers that name no member
    /// resolve to Value. The other attributes play the same roles as on MonthViewClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)38))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(DUpDownEvents))]
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.GuidAttribute("603C7E80-87C2-11D1-8BE3-0000F8754DA1")]
    public class UpDownClass : IUpDown, UpDown, DUpDownEvents_Event {
        
        /// <summary>
        /// MarshalAs Struct sends the argument as a VARIANT, so any object or value can be passed
        /// as the buddy. Whether it is accepted is up to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void let_BuddyControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvarBuddyCtl);
        
        /// <summary>
        /// PreserveSig with a void return means a failing HRESULT from AboutBox is not turned into
        /// an exception here, unlike MonthViewClass.AboutBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)64))]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// OLEDrag uses DispId 1552, one above OLEDropMode's 1551, the same pairing MonthViewClass
        /// uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1552)]
        public virtual extern void OLEDrag();
    }
}
