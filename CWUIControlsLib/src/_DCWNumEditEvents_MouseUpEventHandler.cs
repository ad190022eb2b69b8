/*
 * Delegate for the numeric edit's MouseUp event, carrying button, shift state and pixel
 * coordinates.
 */
using System.Runtime.InteropServices;

namespace CWUIControlsLib;

[ComVisible(false)]
public delegate void _DCWNumEditEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
