using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
[TypeLibType(16)]
public delegate void _DCWKnobEvents_ReadyStateChangeEventHandler();
