/*
 * Declares a COM-imported date-time picker class. Each of its members is extern and resolved
 * through its DispId on the underlying control. It exposes format, color, date-range and date-part
 * properties plus a few methods, and names DDTPickerEvents as its event source.
 */
namespace MSComCtl2
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event interface names ended by a double
    /// null. Here that list holds only DDTPickerEvents.
    /// </summary>
    [GuidAttribute("20DD1B9E-87C4-11D1-8BE3-0000F8754DA1")]
    [ClassInterfaceAttribute(((short)(0)))]
    [ComSourceInterfacesAttribute("MSComCtl2.DDTPickerEvents\0\0")]
    [DefaultMemberAttribute("_Value")]
    [TypeLibTypeAttribute(((short)(38)))]
    [ComImport()]
    public class DTPickerClass : IDTPicker, DTPicker, DDTPickerEvents_Event
    {
        
        /// <summary>
        /// The properties are extern with no body, so each get or set is forwarded to the COM
        /// object under that property's DispId.
        /// </summary>
        [DispId(10)]
        public virtual extern FormatConstants Format { get; set; }

        [DispId(1)]
        public virtual extern uint CalendarBackColor { get; set; }

        [DispId(2)]
        public virtual extern uint CalendarForeColor { get; set; }

        [DispId(3)]
        public virtual extern uint CalendarTitleBackColor { get; set; }

        [DispId(4)]
        public virtual extern uint CalendarTitleForeColor { get; set; }

        [DispId(5)]
        public virtual extern uint CalendarTrailingForeColor { get; set; }

        [DispId(6)]
        public virtual extern bool CheckBox { get; set; }

        [DispId(7)]
        public virtual extern string CustomFormat { get; set; }

        /// <summary>
        /// Day, DayOfWeek, Hour, Minute, Month, Second, Value and Year are typed as object, so
        /// callers must cast what they read back.
        /// </summary>
        [DispId(8)]
        public virtual extern object Day { get; set; }

        [DispId(9)]
        public virtual extern object DayOfWeek { get; set; }

        /// <summary>
        /// The negative DispIds here (-512, -514, -515, -550, -552) are standard OLE stock numbers
        /// for Font, Enabled, hWnd, Refresh and AboutBox.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled { get; set; }

        [DispId(-512)]
        public virtual extern stdole.IFontDisp Font { get; set; }

        [DispId(11)]
        public virtual extern object Hour { get; set; }

        [DispId(-515)]
        public virtual extern int hWnd { get; set; }

        [DispId(12)]
        public virtual extern System.DateTime MaxDate { get; set; }

        [DispId(13)]
        public virtual extern System.DateTime MinDate { get; set; }

        [DispId(14)]
        public virtual extern object Minute { get; set; }

        [DispId(15)]
        public virtual extern object Month { get; set; }

        [DispId(16)]
        public virtual extern stdole.IPictureDisp MouseIcon { get; set; }

        [DispId(17)]
        public virtual extern MousePointerConstants MousePointer { get; set; }

        /// <summary>
        /// DispIds 1551 and 1552 also appear in the event interfaces for different events. That
        /// causes no clash, because numbering is per interface.
        /// </summary>
        [DispId(1551)]
        public virtual extern OLEDropConstants OLEDropMode { get; set; }

        [DispId(18)]
        public virtual extern object Second { get; set; }

        [DispId(19)]
        public virtual extern bool UpDown { get; set; }

        [DispId(20)]
        public virtual extern object Value { get; set; }

        /// <summary>
        /// DispId 0 marks _Value as the default member, matching the DefaultMember attribute on the
        /// class.
        /// </summary>
        [DispId(0)]
        public virtual extern object _Value { get; set; }

        [DispId(21)]
        public virtual extern object Year { get; set; }
        
        /// <summary>
        /// let_Font shares DispId -512 with the Font property, so both reach the same control
        /// property through a separate SpecialName method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        [SpecialName()]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        /// <summary>
        /// let_MouseIcon shares DispId 16 with MouseIcon, so both assign the same control property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [SpecialName()]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        [TypeLibFuncAttribute(((short)(64)))]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// OLEDrag uses DispId 1552, while OLEDropMode uses 1551 on this same class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1552)]
        public virtual extern void OLEDrag();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-550)]
        public virtual extern void Refresh();
    }
}
