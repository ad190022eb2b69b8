/*
 * Delegate matching PointerValueChanged: the Pointer number plus its VARIANT value by reference.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [ComVisible(false)]
    public delegate void _DCWSlideEvents_PointerValueChangedEventHandler(int Pointer, [MarshalAs(UnmanagedType.Struct)] ref object Value);
}
