/*
 * Delegate type for MouseUp handlers, with button and shift shorts and pixel-aliased x and y ints.
 */
namespace MSComCtl2
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void DUpDownEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
}
