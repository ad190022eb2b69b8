/*
 * Handler taking a start date and a short count; State is by-ref, so reassigning it reaches the
 * caller.
 */
namespace MSComCtl2
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.CLSCompliantAttribute(false)]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_GetDayBoldEventHandler([In] DateTime StartDate, [In] short Count, [In, Out] ref Array State);
}
