/*
 * Delegate matching the CWBindingDataUpdated event; Ignore by reference lets a handler write back.
 */
using System;
using System.Runtime.InteropServices;

namespace CWUIControlsLib{
    [ComVisible(false)]
    public delegate void _DCWSlideEvents_CWBindingDataUpdatedEventHandler(short Index, [MarshalAs(UnmanagedType.Interface)] CWData Data, ref bool Ignore);
}
