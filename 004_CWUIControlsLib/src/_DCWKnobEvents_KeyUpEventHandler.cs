using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[TypeLibType(16)]
[ComVisible(false)]
public delegate void _DCWKnobEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
