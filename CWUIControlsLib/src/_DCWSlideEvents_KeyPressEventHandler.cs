/*
 * Delegate matching KeyPress; a handler may replace KeyAscii through its reference.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [ComVisible(false)]
    public delegate void _DCWSlideEvents_KeyPressEventHandler(ref short KeyAscii);
}
