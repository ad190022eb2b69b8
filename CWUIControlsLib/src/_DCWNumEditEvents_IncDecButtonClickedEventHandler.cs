/*
 * Delegate for the numeric edit's IncDecButtonClicked event, taking a single flag.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
public delegate void _DCWNumEditEvents_IncDecButtonClickedEventHandler(bool IncButton);
