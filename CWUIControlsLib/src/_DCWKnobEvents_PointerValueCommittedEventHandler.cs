/*
 * Delegate for a knob pointer's value commit; the value is a by-reference VARIANT.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
public delegate void _DCWKnobEvents_PointerValueCommittedEventHandler(int Pointer, [MarshalAs(UnmanagedType.Struct)] ref object Value);
