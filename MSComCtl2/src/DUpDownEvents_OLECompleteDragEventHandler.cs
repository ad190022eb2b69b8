/*
 * Delegate for OLECompleteDrag handlers. Effect is passed in and out by reference.
 */
namespace MSComCtl2
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void DUpDownEvents_OLECompleteDragEventHandler([In, Out] ref int Effect);
}
