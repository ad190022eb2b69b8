using System;
using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [ComVisible(false)]
    [TypeLibType((short)16)]
    public delegate void _DCWSlideEvents_CWBindingStatusUpdatedEventHandler(short Index, int Status, int Error, [MarshalAs(UnmanagedType.BStr)] string Message);
}
