using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [ComVisible(false)]
    [TypeLibType((short)16)]
    public delegate void _DCWSlideEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
}
