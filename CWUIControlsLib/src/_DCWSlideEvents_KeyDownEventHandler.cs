/*
 * Delegate matching KeyDown; KeyCode by reference so a handler can change it.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [ComVisible(false)]
    public delegate void _DCWSlideEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
}
