/*
 * Delegate for the numeric edit's binding status update, carrying status, error and message.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
public delegate void _DCWNumEditEvents_CWBindingStatusUpdatedEventHandler(short Index, int Status, int Error, [MarshalAs(UnmanagedType.BStr)] string Message);
