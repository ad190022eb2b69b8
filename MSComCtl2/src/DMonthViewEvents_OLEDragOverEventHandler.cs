/*
 * Drag-over callback type: the data object, marshalled as a COM interface, and the effect, button,
 * shift, x, y and state all pass by reference.
 */
namespace MSComCtl2
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [System.CLSCompliantAttribute(false)]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_OLEDragOverEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y, [In, Out] ref short State);
}
