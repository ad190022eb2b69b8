/*
 * Declares a delegate, not visible to COM, taking three VARIANT values by reference plus an
 * out-of-range flag.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [ComVisible(false)]
    public delegate void _DCWNumEditEvents_ValueChangingEventHandler([MarshalAs(UnmanagedType.Struct)] ref object NewValue, [MarshalAs(UnmanagedType.Struct)] ref object AttemptedValue, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);
}
