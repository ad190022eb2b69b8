/*
 * Delegate type for drop handlers. Every argument is by reference, in and out, so a handler's
 * changes to Effect, Data or the coordinates return to the caller.
 */
namespace MSComCtl2
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void DMonthViewEvents_OLEDragDropEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
}
