/*
 * Defines argument objects for the button's key and value events, plus a multicaster that
 * implements the `_DCWButtonEvents` callback interface and relays each callback to the owning
 * `AxCWButton`. Each callback wraps its parameters in a new argument object and passes it to the
 * matching `Raise` method on the parent, with the parent as sender. Where the callback takes a
 * `ref` parameter, the field is read back after handlers run, so handlers can change the value
 * returned to the caller.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
namespace AxCWUIControlsLib
{
	/// <summary>
    /// _DCWButtonEvents_KeyPressEvent
    /// </summary>
	public class _DCWButtonEvents_KeyPressEvent
	{
		/// <summary>
		/// A public, writable field: `KeyPress` copies it back into its `ref` argument after
		/// handlers run.
		/// </summary>
		public System.Int16 keyAscii;
		
		public _DCWButtonEvents_KeyPressEvent(System.Int16 keyAscii)
		{this.keyAscii=keyAscii;}
	}

	/// <summary>
    /// _DCWButtonEvents_KeyUpEvent
    /// </summary>
	public class _DCWButtonEvents_KeyUpEvent
	{
		/// <summary>
		/// Only `keyCode` is copied back by `KeyUp`; `shift` is passed in by value, so handler
		/// changes to it go nowhere.
		/// </summary>
		public System.Int16 keyCode;
		public System.Int16 shift;
		
		public _DCWButtonEvents_KeyUpEvent(System.Int16 keyCode, System.Int16 shift)
		{this.keyCode=keyCode;this.shift=shift;}
	}

	/// <summary>
    /// _DCWButtonEvents_KeyDownEvent
    /// </summary>
	public class _DCWButtonEvents_KeyDownEvent
	{
		/// <summary>
		/// As with key-up, `KeyDown` returns only `keyCode` to its caller; edits to `shift` are
		/// dropped.
		/// </summary>
		public System.Int16 keyCode;
		public System.Int16 shift;
		
		public _DCWButtonEvents_KeyDownEvent(System.Int16 keyCode, System.Int16 shift)
		{this.keyCode=keyCode;this.shift=shift;}
	}

	/// <summary>
    /// _DCWButtonEvents_ValueChangedEvent
    /// </summary>
	public class _DCWButtonEvents_ValueChangedEvent
	{
		public bool value;
		
		public _DCWButtonEvents_ValueChangedEvent(bool value)
		{this.value=value;}
	}
	
	public class AxCWButtonEventMulticaster : CWUIControlsLib._DCWButtonEvents
	{
		private AxCWButton parent;
		/// <summary>
		/// Every callback dereferences `parent`, so a null parent throws on the first callback
		/// rather than here.
		/// </summary>
		public AxCWButtonEventMulticaster(AxCWButton parent) 
		{
			this.parent = parent;
		}
		
		public virtual void CWBindingStatusUpdated(System.Int16 index,System.Int32 status,System.Int32 error,System.String message)
		{
			_DCWButtonEvents_CWBindingStatusUpdatedEvent e = new _DCWButtonEvents_CWBindingStatusUpdatedEvent(index,status,error,message);
			parent.RaiseOnCWBindingStatusUpdated(parent, e);
		}
		
		public virtual void CWBindingDataUpdated(System.Int16 index,CWUIControlsLib.CWData data,ref System.Boolean ignore)
		{
			// The current `ignore` value seeds the argument object so handlers see what the caller
			// passed.
			_DCWButtonEvents_CWBindingDataUpdatedEvent e = new _DCWButtonEvents_CWBindingDataUpdatedEvent(index,data,ignore);
			parent.RaiseOnCWBindingDataUpdated(parent, e);
			// This runs after all handlers, so the last value a handler assigns to `e.ignore`
			// wins.
			ignore = e.ignore;
		}

		public virtual void ReadyStateChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnReadyStateChange(parent, e);
		}
		
		public virtual void MouseDown(System.Int16 button,System.Int16 shift,System.Int32 x,System.Int32 y)
		{
			_DCWButtonEvents_MouseDownEvent e = new _DCWButtonEvents_MouseDownEvent(button,shift,x,y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseUp(System.Int16 button,System.Int16 shift,System.Int32 x,System.Int32 y)
		{
			_DCWButtonEvents_MouseUpEvent e = new _DCWButtonEvents_MouseUpEvent(button,shift,x,y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}

		public virtual void MouseMove(System.Int16 button,System.Int16 shift,System.Int32 x,System.Int32 y)
		{
			_DCWButtonEvents_MouseMoveEvent e = new _DCWButtonEvents_MouseMoveEvent(button,shift,x,y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void KeyPress(ref System.Int16 keyAscii)
		{
			_DCWButtonEvents_KeyPressEvent e = new _DCWButtonEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			// If a handler sets `e.keyAscii` from 97 to 65, the caller's `keyAscii` becomes 65.
			keyAscii = e.keyAscii;
		}

		public virtual void KeyUp(ref System.Int16 keyCode,System.Int16 shift)
		{
			_DCWButtonEvents_KeyUpEvent e = new _DCWButtonEvents_KeyUpEvent(keyCode,shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}

		public virtual void KeyDown(ref System.Int16 keyCode,System.Int16 shift)
		{
			_DCWButtonEvents_KeyDownEvent e = new _DCWButtonEvents_KeyDownEvent(keyCode,shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}
		
		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}

		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			// Argument-less callbacks still build a fresh `EventArgs` per call before raising.
			parent.RaiseOnClickEvent(parent, e);
		}
	
		public virtual void ValueChanged(bool value)
		{
			_DCWButtonEvents_ValueChangedEvent e = new _DCWButtonEvents_ValueChangedEvent(value);
			parent.RaiseOnValueChanged(parent, e);
		}
	}
}
