/*
 * Parameterless handler signature for the month view's click event, hidden from COM.
 */
namespace MSComCtl2
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void DMonthViewEvents_ClickEventHandler();
}
