namespace MSComCtl2
{
    using System.Runtime.InteropServices;
    
    
    [TypeLibTypeAttribute(((short)(16)))]
    [ComVisible(false)]
    public delegate void DUpDownEvents_OLECompleteDragEventHandler([In, Out] ref int Effect);
}
