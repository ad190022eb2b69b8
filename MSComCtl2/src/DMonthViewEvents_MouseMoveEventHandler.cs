/*
 * Mouse-move handler signature with the same shape as mouse-down: short button and shift, then x
 * and y as pixel-tagged ints.
 */
namespace MSComCtl2
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.CLSCompliantAttribute(false)]
    [ComVisible(false)]
    public delegate void DMonthViewEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
}
