/*
 * Same shape as KeyDown: KeyCode is by-ref and can be changed, while Shift is passed by value.
 */
namespace MSComCtl2
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.CLSCompliantAttribute(false)]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
}
