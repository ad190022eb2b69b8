/*
 * Parameterless delegate for a knob's ReadyStateChange event, taking no arguments.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
public delegate void _DCWKnobEvents_ReadyStateChangeEventHandler();
