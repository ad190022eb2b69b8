/*
 * Delegate for the numeric edit's KeyUp event, with KeyCode by reference.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
public delegate void _DCWNumEditEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
