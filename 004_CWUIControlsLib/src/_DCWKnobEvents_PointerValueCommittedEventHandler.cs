using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[TypeLibType(16)]
[ComVisible(false)]
public delegate void _DCWKnobEvents_PointerValueCommittedEventHandler(int Pointer, [MarshalAs(UnmanagedType.Struct)] ref object Value);
