/*
 * Turns each knob event callback into a raised event on the owning AxCWKnob. For each callback,
 * the multicaster packs the arguments into an event object and passes it to the parent's matching
 * Raise method, with the parent also given as the sender. Where a callback takes a ref parameter,
 * the value left in the event object after the handlers run is written back to that parameter.
 * This lets handlers change what the caller receives.
 */
namespace AxCWUIControlsLib
{
	using System;
	
	
	/// <summary>
	/// Carries keyAscii for KeyPress. The field is public and writable so a handler can replace the
	/// key, and KeyPress copies it back afterwards.
	/// </summary>
	public class _DCWKnobEvents_KeyPressEvent {
		public short keyAscii;
		
		public _DCWKnobEvents_KeyPressEvent(short keyAscii) {
			this.keyAscii = keyAscii;
		}
	}
	
	/// <summary>
	/// KeyDown copies back only keyCode, so a handler that changes shift has no effect on the
	/// caller.
	/// </summary>
	public class _DCWKnobEvents_KeyDownEvent {
		public short keyCode;
		public short shift;
		
		public _DCWKnobEvents_KeyDownEvent(short keyCode, short shift) {
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	
	public class _DCWKnobEvents_PointerValueChangedEvent {
		public int pointer;
		public object value;
		
		public _DCWKnobEvents_PointerValueChangedEvent(int pointer, object value) {
			this.pointer = pointer;
			this.value = value;
		}
	}

	public class AxCWKnobEventMulticaster : global::CWUIControlsLib._DCWKnobEvents {
        
		/// <summary>
		/// Set once in the constructor and used both as the target of every Raise call and as the
		/// sender.
		/// </summary>
		private AxCWKnob parent;
		
		public AxCWKnobEventMulticaster(AxCWKnob parent) {
			this.parent = parent;
		}
		
		public virtual void CWBindingStatusUpdated(short index, int status, int error, string message) {
			_DCWKnobEvents_CWBindingStatusUpdatedEvent e = new _DCWKnobEvents_CWBindingStatusUpdatedEvent(index, status, error, message);
			this.parent.RaiseOnCWBindingStatusUpdated(this.parent, e);
		}
		
		public virtual void CWBindingDataUpdated(short index, global::CWUIControlsLib.CWData data, ref bool ignore) {
			_DCWKnobEvents_CWBindingDataUpdatedEvent e = new _DCWKnobEvents_CWBindingDataUpdatedEvent(index, data, ignore);
			this.parent.RaiseOnCWBindingDataUpdated(this.parent, e);
			// e holds its own copy of ignore, so without this line a handler's change would not
			// reach the caller.
			ignore = e.ignore;
		}
		
		public virtual void PointerValueCommitted(int pointer, ref object value) {
			_DCWKnobEvents_PointerValueCommittedEvent e = new _DCWKnobEvents_PointerValueCommittedEvent(pointer, value);
			this.parent.RaiseOnPointerValueCommitted(this.parent, e);
			value = e.value;
		}
		
		public virtual void MouseUp(short button, short shift, int x, int y) {
			_DCWKnobEvents_MouseUpEvent e = new _DCWKnobEvents_MouseUpEvent(button, shift, x, y);
			this.parent.RaiseOnMouseUpEvent(this.parent, e);
		}
		
		public virtual void MouseMove(short button, short shift, int x, int y) {
			_DCWKnobEvents_MouseMoveEvent e = new _DCWKnobEvents_MouseMoveEvent(button, shift, x, y);
			this.parent.RaiseOnMouseMoveEvent(this.parent, e);
		}
		
		public virtual void MouseDown(short button, short shift, int x, int y) {
			_DCWKnobEvents_MouseDownEvent e = new _DCWKnobEvents_MouseDownEvent(button, shift, x, y);
			this.parent.RaiseOnMouseDownEvent(this.parent, e);
		}
		
		public virtual void KeyUp(ref short keyCode, short shift) {
			_DCWKnobEvents_KeyUpEvent e = new _DCWKnobEvents_KeyUpEvent(keyCode, shift);
			this.parent.RaiseOnKeyUpEvent(this.parent, e);
			// This is the same write-back as KeyDown: keyCode is returned, while shift is passed
			// by value.
			keyCode = e.keyCode;
		}
		
		public virtual void KeyPress(ref short keyAscii) {
			_DCWKnobEvents_KeyPressEvent e = new _DCWKnobEvents_KeyPressEvent(keyAscii);
			this.parent.RaiseOnKeyPressEvent(this.parent, e);
			keyAscii = e.keyAscii;
		}
		
		public virtual void ReadyStateChange() {
			// ReadyStateChange, DblClick and Click carry no data, so they raise a plain EventArgs.
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnReadyStateChange(this.parent, e);
		}
		
		public virtual void KeyDown(ref short keyCode, short shift) {
			_DCWKnobEvents_KeyDownEvent e = new _DCWKnobEvents_KeyDownEvent(keyCode, shift);
			this.parent.RaiseOnKeyDownEvent(this.parent, e);
			keyCode = e.keyCode;
		}
		
		public virtual void DblClick() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnDblClick(this.parent, e);
		}
		
		public virtual void Click() {
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnClickEvent(this.parent, e);
		}
		
		public virtual void PointerValueChanged(int pointer, ref object value) {
			_DCWKnobEvents_PointerValueChangedEvent e = new _DCWKnobEvents_PointerValueChangedEvent(pointer, value);
			this.parent.RaiseOnPointerValueChanged(this.parent, e);
			// Returns whatever value a handler left, which may be a different object from the one
			// passed in.
			value = e.value;
		}
	}
}
