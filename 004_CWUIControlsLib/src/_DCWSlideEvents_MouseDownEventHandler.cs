using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [ComVisible(false)]
    [TypeLibType((short)16)]
    public delegate void _DCWSlideEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
