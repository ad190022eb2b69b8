/*
 * Delegate for the numeric edit's Error event; Description and CancelDisplay pass by reference,
 * the rest by value.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
public delegate void _DCWNumEditEvents_ErrorEventHandler(short Number, [MarshalAs(UnmanagedType.BStr)] ref string Description, int Scode, [MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr)] string HelpFile, int HelpContext, ref bool CancelDisplay);
