/*
 * Relays events from the slide control's event interface to an AxCWSlide wrapper. Each callback
 * packs its arguments into an event-argument object and passes it to the matching Raise method on
 * the stored parent, with the parent as sender. For parameters passed by ref, the callback copies
 * the field back from that object once the Raise call returns, so handlers can change what the
 * caller receives. The parent is set once in the constructor and shared by every callback.
 */
namespace AxCWUIControlsLib {
    
    
    /// <summary>
    ///_DCWSlideEvents_Event for CWSlide
    ///</summary>
    public class AxCWSlideEventMulticaster : global::CWUIControlsLib._DCWSlideEvents {
        
        /// <summary>
        /// Every callback dereferences this field and the constructor does not check it, so a null
        /// parent makes the first event throw a NullReferenceException.
        /// </summary>
        private AxCWSlide parent;
        
        public AxCWSlideEventMulticaster(AxCWSlide parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// All arguments are passed by value here, so nothing is copied back after the handlers
        /// run.
        /// </summary>
        public virtual void CWBindingStatusUpdated(short index, int status, int error, string message) {
            global::AxCWUIControlsLib._DCWSlideEvents_CWBindingStatusUpdatedEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_CWBindingStatusUpdatedEvent(index, status, error, message);
            this.parent.RaiseOnCWBindingStatusUpdated(parent, e);
        }
        
        public virtual void CWBindingDataUpdated(short index, global::CWUIControlsLib.CWData data, ref bool ignore) {
            global::AxCWUIControlsLib._DCWSlideEvents_CWBindingDataUpdatedEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_CWBindingDataUpdatedEvent(index, data, ignore);
            this.parent.RaiseOnCWBindingDataUpdated(parent, e);
            // Copying back lets a handler veto the update: if it sets e.ignore to true, the caller
            // sees ignore as true.
            ignore = e.ignore;
        }
        
        public virtual void PointerValueCommitted(int pointer, ref object value) {
            global::AxCWUIControlsLib._DCWSlideEvents_PointerValueCommittedEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_PointerValueCommittedEvent(pointer, value);
            this.parent.RaiseOnPointerValueCommitted(parent, e);
            // Whatever object the handlers leave in e.value replaces the caller's value.
            value = e.value;
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y) {
            global::AxCWUIControlsLib._DCWSlideEvents_MouseUpEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y) {
            global::AxCWUIControlsLib._DCWSlideEvents_MouseMoveEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y) {
            global::AxCWUIControlsLib._DCWSlideEvents_MouseDownEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void KeyUp(ref short keyCode, short shift) {
            global::AxCWUIControlsLib._DCWSlideEvents_KeyUpEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(parent, e);
            // A handler can rewrite the key: setting e.keyCode to 0 makes the caller receive 0
            // instead of the original code.
            keyCode = e.keyCode;
        }
        
        public virtual void KeyPress(ref short keyAscii) {
            global::AxCWUIControlsLib._DCWSlideEvents_KeyPressEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        
        public virtual void ReadyStateChange() {
            // This event carries no data, so an empty EventArgs is passed.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnReadyStateChange(parent, e);
        }
        
        public virtual void KeyDown(ref short keyCode, short shift) {
            global::AxCWUIControlsLib._DCWSlideEvents_KeyDownEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }
        
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void PointerValueChanged(int pointer, ref object value) {
            global::AxCWUIControlsLib._DCWSlideEvents_PointerValueChangedEvent e = new global::AxCWUIControlsLib._DCWSlideEvents_PointerValueChangedEvent(pointer, value);
            this.parent.RaiseOnPointerValueChanged(parent, e);
            // Same write-back as PointerValueCommitted: the caller ends with whatever e.value
            // holds after the handlers.
            value = e.value;
        }
    }
}
