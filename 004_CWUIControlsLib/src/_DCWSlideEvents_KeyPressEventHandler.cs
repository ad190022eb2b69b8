using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [TypeLibType((short)16)]
    [ComVisible(false)]
    public delegate void _DCWSlideEvents_KeyPressEventHandler(ref short KeyAscii);
}
