/*
 * Selection-change callback type with the start and end dates; Cancel is an out parameter, so each
 * C# handler must assign it.
 */
namespace MSComCtl2
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.CLSCompliantAttribute(false)]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_SelChangeEventHandler([In] DateTime StartDate, [In] DateTime EndDate, out bool Cancel);
}
