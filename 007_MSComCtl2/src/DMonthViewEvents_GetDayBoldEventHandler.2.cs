namespace MSComCtl2
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [TypeLibTypeAttribute(((short)(16)))]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_GetDayBoldEventHandler([In] DateTime StartDate, [In] short Count, [In, Out] ref Array State);
}
