/*
 * Delegate for the numeric edit's ValueChanged event, with current and previous values as
 * by-reference VARIANTs.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
public delegate void _DCWNumEditEvents_ValueChangedEventHandler([MarshalAs(UnmanagedType.Struct)] ref object Value, [MarshalAs(UnmanagedType.Struct)] ref object PreviousValue, bool OutOfRange);
