/*
 * Declares the COM event interfaces raised by the controls marked Animation and DTPicker, plus one
 * .NET delegate for each event. Both interfaces are dispinterfaces, so the control calls each
 * member through IDispatch::Invoke and picks it by DispId. The ids and the Guid therefore decide
 * which handler runs, not the order or the names of the members. Each delegate repeats the
 * parameters and marshaling attributes of its event, so a handler receives the same arguments and
 * by-reference values still flow back to the control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSComCtl2
{
	// Animation
	[ComImport, Guid("B09DE714-87C1-11D1-8BE3-0000F8754DA1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface DAnimationEvents
	{
		/// <summary>
		/// Negative DispIds are the stock OLE event ids (-600 Click, -601 DblClick, -605 to -607
		/// mouse down, move and up), which a control uses for its standard events. They must keep
		/// these fixed values or stock events will not reach these members.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-600)]
		void Click();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-601)]
		void DblClick();

		/// <summary>
		/// x and y are ints whose ComAliasName keeps the type library's OLE_XPOS_PIXELS and
		/// OLE_YPOS_PIXELS aliases, marking them as pixel positions. Button and Shift arrive by
		/// value as 16-bit values, so a handler cannot send them back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		/// <summary>
		/// The OLE drag members use DispIds 1550 to 1555 in both interfaces. Their arguments are
		/// [In, Out] ref, so after the call the marshaler copies back whatever the handler
		/// assigned. For example, an AllowedEffects narrowed by the handler is the value the
		/// control sees.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1550)]
		void OLEStartDrag([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int AllowedEffects);

		/// <summary>
		/// Effect and DefaultCursors both travel in and out, so a handler can replace either one
		/// before the call returns to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1551)]
		void OLEGiveFeedback([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1552)]
		void OLESetData([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref short DataFormat);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1553)]
		void OLECompleteDrag([In, Out] ref int Effect);

		/// <summary>
		/// Here x and y are float and by reference, unlike the int pixel values of the mouse
		/// events. State is an extra argument that OLEDragDrop below lacks, so the two signatures
		/// are not interchangeable.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1554)]
		void OLEDragOver([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y, [In, Out] ref short State);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1555)]
		void OLEDragDrop([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegate types out of anything exported to COM, so they serve
	/// only the .NET side. Each matches the DAnimationEvents member named by its suffix, and
	/// changing one without the other breaks that match.
	/// </summary>
	[ComVisible(false)]
	public delegate void DAnimationEvents_ClickEventHandler();

	[ComVisible(false)]
	public delegate void DAnimationEvents_DblClickEventHandler();

	[ComVisible(false)]
	public delegate void DAnimationEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void DAnimationEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void DAnimationEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// The ref parameters mirror the interface's [In, Out] ref, so assigning Data or AllowedEffects
	/// in a handler of this type carries through to the interface call's results.
	/// </summary>
	[ComVisible(false)]
	public delegate void DAnimationEvents_OLEStartDragEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int AllowedEffects);

	[ComVisible(false)]
	public delegate void DAnimationEvents_OLEGiveFeedbackEventHandler([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);

	[ComVisible(false)]
	public delegate void DAnimationEvents_OLESetDataEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref short DataFormat);

	[ComVisible(false)]
	public delegate void DAnimationEvents_OLECompleteDragEventHandler([In, Out] ref int Effect);

	[ComVisible(false)]
	public delegate void DAnimationEvents_OLEDragOverEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y, [In, Out] ref short State);

	[ComVisible(false)]
	public delegate void DAnimationEvents_OLEDragDropEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);

	// DTPicker
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("20DD1B9D-87C4-11D1-8BE3-0000F8754DA1")]
	public interface DDTPickerEvents
	{
		/// <summary>
		/// DispIds 1 to 6 are the picker's own events, beside the stock and drag ids below.
		/// CallbackDate is a DateTime, which COM interop marshals as an OLE Automation DATE. It is
		/// [In, Out], so the handler can return a new date, while KeyCode, Shift and CallbackField
		/// are input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void CallbackKeyDown([In] short KeyCode, [In] short Shift, [In, MarshalAs(UnmanagedType.BStr)] string CallbackField, [In, Out] ref DateTime CallbackDate);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Change();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void CloseUp();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void DropDown();

		/// <summary>
		/// FormattedString is out and BStr-marshaled, so the handler supplies a string that goes
		/// back to the control as a BSTR for the field named in CallbackField.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Format([In, MarshalAs(UnmanagedType.BStr)] string CallbackField, [MarshalAs(UnmanagedType.BStr)] out string FormattedString);

		/// <summary>
		/// Size is out, so the handler gives back a 16-bit size for the field named in
		/// CallbackField and receives no value in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void FormatSize([In, MarshalAs(UnmanagedType.BStr)] string CallbackField, out short Size);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-600)]
		void Click();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-601)]
		void DblClick();

		/// <summary>
		/// Only KeyCode is by reference, so the handler can return a changed key code to the
		/// control, while Shift is input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);

		/// <summary>
		/// KeyUp (-604) is declared before KeyPress (-603). Calls arrive by id through IDispatch,
		/// so this order is harmless, but changing an id would send an event to the wrong member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-603)]
		void KeyPress(ref short KeyAscii);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		/// <summary>
		/// The drag members repeat the DispIds and signatures used in DAnimationEvents, so both
		/// controls pass the same arguments for the same drag events.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1550)]
		void OLEStartDrag([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int AllowedEffects);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1551)]
		void OLEGiveFeedback([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1552)]
		void OLESetData([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref short DataFormat);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1553)]
		void OLECompleteDrag([In, Out] ref int Effect);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1554)]
		void OLEDragOver([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y, [In, Out] ref short State);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1555)]
		void OLEDragDrop([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
	}

	/// <summary>
	/// Like the animation delegates, each of these matches the DDTPickerEvents member with the same
	/// suffix, keeping the In and BStr attributes so strings and dates marshal the same way.
	/// </summary>
	[ComVisible(false)]
	public delegate void DDTPickerEvents_CallbackKeyDownEventHandler([In] short KeyCode, [In] short Shift, [In, MarshalAs(UnmanagedType.BStr)] string CallbackField, [In, Out] ref DateTime CallbackDate);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_ChangeEventHandler();

	[ComVisible(false)]
	public delegate void DDTPickerEvents_CloseUpEventHandler();

	[ComVisible(false)]
	public delegate void DDTPickerEvents_DropDownEventHandler();

	/// <summary>
	/// C# requires a handler of this type to assign FormattedString on every return path before it
	/// exits, because the parameter is out.
	/// </summary>
	[ComVisible(false)]
	public delegate void DDTPickerEvents_FormatEventHandler([In, MarshalAs(UnmanagedType.BStr)] string CallbackField, [MarshalAs(UnmanagedType.BStr)] out string FormattedString);

	/// <summary>
	/// Size is out, so a handler must assign it before returning.
	/// </summary>
	[ComVisible(false)]
	public delegate void DDTPickerEvents_FormatSizeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string CallbackField, out short Size);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_ClickEventHandler();

	[ComVisible(false)]
	public delegate void DDTPickerEvents_DblClickEventHandler();

	/// <summary>
	/// Only KeyCode is ref, mirroring the interface, so a handler's new key code is the one value
	/// that can flow back.
	/// </summary>
	[ComVisible(false)]
	public delegate void DDTPickerEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_KeyPressEventHandler(ref short KeyAscii);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_OLEStartDragEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int AllowedEffects);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_OLEGiveFeedbackEventHandler([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_OLESetDataEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref short DataFormat);

	[ComVisible(false)]
	public delegate void DDTPickerEvents_OLECompleteDragEventHandler([In, Out] ref int Effect);

	/// <summary>
	/// This has seven parameters, ending with State, while the DragDrop delegate below has six, so
	/// each must stay paired with its own interface member.
	/// </summary>
	[ComVisible(false)]
	public delegate void DDTPickerEvents_OLEDragOverEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y, [In, Out] ref short State);

	/// <summary>
	/// Every parameter is ref, so a handler can change Effect or the other values and have them
	/// carried back through the interface call.
	/// </summary>
	[ComVisible(false)]
	public delegate void DDTPickerEvents_OLEDragDropEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
}
