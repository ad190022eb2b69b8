using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[TypeLibType(16)]
[ComVisible(false)]
public delegate void _DCWNumEditEvents_KeyPressEventHandler(ref short KeyAscii);
