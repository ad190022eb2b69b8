using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
[TypeLibType(16)]
public delegate void _DCWNumEditEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
