/*
 * Callback type that hands its handler a data object, marshalled as a COM interface, and a data
 * format, both by reference.
 */
namespace MSComCtl2
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [System.CLSCompliantAttribute(false)]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_OLESetDataEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref short DataFormat);
}
