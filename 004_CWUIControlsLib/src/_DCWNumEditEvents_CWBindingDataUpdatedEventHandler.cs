using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[TypeLibType(16)]
[ComVisible(false)]
public delegate void _DCWNumEditEvents_CWBindingDataUpdatedEventHandler(short Index, [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore);
