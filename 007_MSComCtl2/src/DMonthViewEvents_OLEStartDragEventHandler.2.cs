namespace MSComCtl2
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [TypeLibTypeAttribute(((short)(16)))]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_OLEStartDragEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int AllowedEffects);
}
