/*
 * Turns each call on the numeric-edit event interface into a call on one AxCWNumEdit owner, and
 * declares the handler delegate types for button, graph, knob, numeric-edit and slide events.
 * Apart from click and double-click, each multicaster method copies its arguments into a new
 * argument object and passes it, with the owner as sender, to the owner's matching Raise method.
 * Once that returns, the method copies the fields that back ref parameters into those parameters.
 * Handlers can therefore change ref values such as key codes or new values, while edits to fields
 * backed by plain parameters are dropped. The multicaster keeps no state besides its owner
 * reference, so every call builds its own argument object.
 */
namespace AxCWUIControlsLib
{
    using System;
    using System.Security.Permissions;
    using CWUIControlsLib;
    
    
    /// <summary>
    /// Carries a binding status call's four values; none of them arrives by ref, so the multicaster
    /// reads nothing back and a handler's changes here stay in this object.
    /// </summary>
    public class _DCWNumEditEvents_CWBindingStatusUpdatedEvent
    {
        
        public short index;
        
        public int status;
        
        public int error;
        
        public string message;
        
        /// <summary>
        /// Stores the values as given with no checks, so message may be null if the caller passes
        /// null.
        /// </summary>
        public _DCWNumEditEvents_CWBindingStatusUpdatedEvent(short index, int status, int error, string  message)
        {
            this.index = index;
            this.status = status;
            this.error = error;
            this.message = message;
        }
    }
    
    /// <summary>
    /// Carries a binding data call; ignore is the only field written back, into the caller's ref
    /// flag, after the owner's Raise method returns.
    /// </summary>
    public class _DCWNumEditEvents_CWBindingDataUpdatedEvent
    {
        
        public short index;
        
        public CWUIControlsLib.CWData data;

        /// <summary>
        /// Starts as the caller's incoming value; a handler sets it to change what the caller gets
        /// back.
        /// </summary>
        public bool ignore;

        public _DCWNumEditEvents_CWBindingDataUpdatedEvent(short index, CWUIControlsLib.CWData data, bool ignore)
        {
            this.index = index;
            this.data = data;
            this.ignore = ignore;
        }
    }
    
    /// <summary>
    /// Only keyCode is copied back to the caller after handlers run; shift comes in by value, so
    /// changing it has no effect outside this object.
    /// </summary>
    public class _DCWNumEditEvents_KeyUpEvent
    {
        
        public short keyCode;
        
        public short shift;
        
        public _DCWNumEditEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// keyAscii is both input and output, because the multicaster writes this field back into the
    /// caller's ref parameter.
    /// </summary>
    public class _DCWNumEditEvents_KeyPressEvent
    {
        
        public short keyAscii;
        
        public _DCWNumEditEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    /// Same write-back rule as the key-up argument: keyCode returns to the caller, shift does not.
    /// </summary>
    public class _DCWNumEditEvents_KeyDownEvent
    {
        
        public short keyCode;
        
        public short shift;
        
        public _DCWNumEditEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// newValue, attemptedValue and previousValue are each written back to the caller's ref
    /// parameters; outOfRange arrives by value, so changing it reaches no one.
    /// </summary>
    public class _DCWNumEditEvents_ValueChangingEvent
    {
        
        /// <summary>
        /// Typed as object because the interface passes the value as object; a handler may put a
        /// value of any type here and the caller receives that reference unchanged.
        /// </summary>
        public object newValue;

        public object attemptedValue;

        public object previousValue;

        public bool outOfRange;
        
        public _DCWNumEditEvents_ValueChangingEvent(object newValue, object attemptedValue, object previousValue, bool outOfRange)
        {
            this.newValue = newValue;
            this.attemptedValue = attemptedValue;
            this.previousValue = previousValue;
            this.outOfRange = outOfRange;
        }
    }
    
    /// <summary>
    /// Has no write-back: incButton is a plain parameter, so this object only informs handlers.
    /// </summary>
    public class _DCWNumEditEvents_IncDecButtonClickedEvent
    {
        
        public bool incButton;
        
        public _DCWNumEditEvents_IncDecButtonClickedEvent(bool incButton)
        {
            this.incButton = incButton;
        }
    }
    
    /// <summary>
    /// value and previousValue are written back after handlers run, while outOfRange is not.
    /// </summary>
    public class _DCWNumEditEvents_ValueChangedEvent
    {
        
        public object value;
        
        public object previousValue;
        
        public bool outOfRange;
        
        public _DCWNumEditEvents_ValueChangedEvent(object value, object previousValue, bool outOfRange)
        {
            this.value = value;
            this.previousValue = previousValue;
            this.outOfRange = outOfRange;
        }
    }

    /// <summary>
    /// Implements the numeric-edit event interface for one AxCWNumEdit; every method here forwards
    /// to that owner and passes the owner, not the multicaster, as sender.
    /// </summary>
    public class AxCWNumEditEventMulticaster : CWUIControlsLib._DCWNumEditEvents
    {
        
        /// <summary>
        /// Set only by the constructor and used by every method; a null owner makes each method
        /// throw NullReferenceException at its Raise call.
        /// </summary>
        private AxCWNumEdit parent;
        
        public AxCWNumEditEventMulticaster(AxCWNumEdit parent)
        {
            this.parent = parent;
        }
        
        public virtual void CWBindingStatusUpdated(short index, int status, int error, string message)
        {
            _DCWNumEditEvents_CWBindingStatusUpdatedEvent e = new _DCWNumEditEvents_CWBindingStatusUpdatedEvent(index, status, error, message);
            this.parent.RaiseOnCWBindingStatusUpdated(this.parent, e);
        }
        
        public virtual void CWBindingDataUpdated(short index, CWUIControlsLib.CWData data, ref bool ignore)
        {
            _DCWNumEditEvents_CWBindingDataUpdatedEvent e = new _DCWNumEditEvents_CWBindingDataUpdatedEvent(index, data, ignore);
            this.parent.RaiseOnCWBindingDataUpdated(this.parent, e);
            // Read after Raise returns, so the caller gets whatever value e.ignore holds at that
            // point; if nothing changed it, the caller gets its own value back.
            ignore = e.ignore;
        }
        
        public virtual void Error(short number, ref string description, int scode, string source, string helpFile, int helpContext, ref bool cancelDisplay)
        {
            // Every parameter goes into the argument object, but only description and
            // cancelDisplay come back, matching the two ref parameters.
            _DCWNumEditEvents_ErrorEvent e = new _DCWNumEditEvents_ErrorEvent(number, description, scode, source, helpFile, helpContext, cancelDisplay);
            this.parent.RaiseOnError(this.parent, e);
            // A handler that sets e.cancelDisplay to true makes the caller's cancelDisplay true
            // once both copies finish.
            description = e.description;
            cancelDisplay = e.cancelDisplay;
        }
        
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DCWNumEditEvents_KeyUpEvent e = new _DCWNumEditEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            // shift is not written back because the interface does not pass it by ref.
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Mouse calls have no ref parameters, so nothing is read from the argument object after
        /// Raise.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DCWNumEditEvents_MouseUpEvent e = new _DCWNumEditEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DCWNumEditEvents_MouseMoveEvent e = new _DCWNumEditEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DCWNumEditEvents_MouseDownEvent e = new _DCWNumEditEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        public virtual void KeyPress(ref short keyAscii)
        {
            _DCWNumEditEvents_KeyPressEvent e = new _DCWNumEditEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            // The stored value replaces the caller's; for example, an incoming keyAscii of 65 that
            // a handler sets to 0 leaves the caller's variable at 0.
            keyAscii = e.keyAscii;
        }
        
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DCWNumEditEvents_KeyDownEvent e = new _DCWNumEditEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            keyCode = e.keyCode;
        }
        
        public virtual void DblClick()
        {
            // Click and double-click carry no data, so a plain EventArgs is passed instead of a
            // dedicated argument class.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }
        
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }
        
        public virtual void ValueChanging(ref object newValue, ref object attemptedValue, ref object previousValue, bool outOfRange)
        {
            _DCWNumEditEvents_ValueChangingEvent e = new _DCWNumEditEvents_ValueChangingEvent(newValue, attemptedValue, previousValue, outOfRange);
            this.parent.RaiseOnValueChanging(this.parent, e);
            // The three ref parameters are written back in this order; outOfRange is skipped
            // because it arrives by value. If a handler sets e.newValue to 5, the caller's
            // newValue becomes a boxed 5.
            newValue = e.newValue;
            attemptedValue = e.attemptedValue;
            previousValue = e.previousValue;
        }
        
        public virtual void IncDecButtonClicked(bool incButton)
        {
            _DCWNumEditEvents_IncDecButtonClickedEvent e = new _DCWNumEditEvents_IncDecButtonClickedEvent(incButton);
            // Nothing is read back, since incButton arrives by value.
            this.parent.RaiseOnIncDecButtonClicked(this.parent, e);
        }
        
        public virtual void ValueChanged(ref object value, ref object previousValue, bool outOfRange)
        {
            _DCWNumEditEvents_ValueChangedEvent e = new _DCWNumEditEvents_ValueChangedEvent(value, previousValue, outOfRange);
            this.parent.RaiseOnValueChanged(this.parent, e);
            // Only the two ref parameters come back; outOfRange stays as the caller sent it.
            value = e.value;
            previousValue = e.previousValue;
        }
    }
}

namespace AxCWUIControlsLib
{
    using System;
    using System.Security.Permissions;
    using CWUIControlsLib;

    /// <summary>
    /// Each handler type takes the sender and its matching argument object; for the numeric-edit
    /// types above, writing to that object's fields is how a handler returns values to the caller.
    /// </summary>
    public delegate void _DCWButtonEvents_KeyDownEventHandler(object sender, _DCWButtonEvents_KeyDownEvent e);

    public delegate void _DCWButtonEvents_KeyPressEventHandler(object sender, _DCWButtonEvents_KeyPressEvent e);

    public delegate void _DCWButtonEvents_KeyUpEventHandler(object sender, _DCWButtonEvents_KeyUpEvent e);

    public delegate void _DCWButtonEvents_ValueChangedEventHandler(object sender, _DCWButtonEvents_ValueChangedEvent e);

    public delegate void _DCWGraphEvents_AnnotationChangeEventHandler(object sender, _DCWGraphEvents_AnnotationChangeEvent e);

    public delegate void _DCWGraphEvents_AnnotationMouseDownEventHandler(object sender, _DCWGraphEvents_AnnotationMouseDownEvent e);

    public delegate void _DCWGraphEvents_AnnotationMouseMoveEventHandler(object sender, _DCWGraphEvents_AnnotationMouseMoveEvent e);

    public delegate void _DCWGraphEvents_AnnotationMouseUpEventHandler(object sender, _DCWGraphEvents_AnnotationMouseUpEvent e);

    public delegate void _DCWGraphEvents_CWBindingDataUpdatedEventHandler(object sender, _DCWGraphEvents_CWBindingDataUpdatedEvent e);

    public delegate void _DCWGraphEvents_CWBindingStatusUpdatedEventHandler(object sender, _DCWGraphEvents_CWBindingStatusUpdatedEvent e);

    public delegate void _DCWGraphEvents_CursorChangeEventHandler(object sender, _DCWGraphEvents_CursorChangeEvent e);

    public delegate void _DCWGraphEvents_CursorMouseDownEventHandler(object sender, _DCWGraphEvents_CursorMouseDownEvent e);

    public delegate void _DCWGraphEvents_CursorMouseMoveEventHandler(object sender, _DCWGraphEvents_CursorMouseMoveEvent e);

    public delegate void _DCWGraphEvents_CursorMouseUpEventHandler(object sender, _DCWGraphEvents_CursorMouseUpEvent e);

    public delegate void _DCWGraphEvents_KeyDownEventHandler(object sender, _DCWGraphEvents_KeyDownEvent e);

    public delegate void _DCWGraphEvents_KeyPressEventHandler(object sender, _DCWGraphEvents_KeyPressEvent e);

    public delegate void _DCWGraphEvents_KeyUpEventHandler(object sender, _DCWGraphEvents_KeyUpEvent e);

    public delegate void _DCWGraphEvents_MouseDownEventHandler(object sender, _DCWGraphEvents_MouseDownEvent e);

    public delegate void _DCWGraphEvents_MouseMoveEventHandler(object sender, _DCWGraphEvents_MouseMoveEvent e);

    public delegate void _DCWGraphEvents_MouseUpEventHandler(object sender, _DCWGraphEvents_MouseUpEvent e);

    public delegate void _DCWGraphEvents_PlotAreaMouseDownEventHandler(object sender, _DCWGraphEvents_PlotAreaMouseDownEvent e);

    public delegate void _DCWGraphEvents_PlotAreaMouseMoveEventHandler(object sender, _DCWGraphEvents_PlotAreaMouseMoveEvent e);

    public delegate void _DCWGraphEvents_PlotAreaMouseUpEventHandler(object sender, _DCWGraphEvents_PlotAreaMouseUpEvent e);

    public delegate void _DCWGraphEvents_PlotMouseDownEventHandler(object sender, _DCWGraphEvents_PlotMouseDownEvent e);

    public delegate void _DCWGraphEvents_PlotMouseMoveEventHandler(object sender, _DCWGraphEvents_PlotMouseMoveEvent e);

    public delegate void _DCWGraphEvents_PlotMouseUpEventHandler(object sender, _DCWGraphEvents_PlotMouseUpEvent e);

    public delegate void _DCWKnobEvents_CWBindingDataUpdatedEventHandler(object sender, _DCWKnobEvents_CWBindingDataUpdatedEvent e);

    public delegate void _DCWKnobEvents_CWBindingStatusUpdatedEventHandler(object sender, _DCWKnobEvents_CWBindingStatusUpdatedEvent e);

    public delegate void _DCWKnobEvents_KeyDownEventHandler(object sender, _DCWKnobEvents_KeyDownEvent e);

    public delegate void _DCWKnobEvents_KeyPressEventHandler(object sender, _DCWKnobEvents_KeyPressEvent e);

    public delegate void _DCWKnobEvents_KeyUpEventHandler(object sender, _DCWKnobEvents_KeyUpEvent e);

    public delegate void _DCWKnobEvents_MouseDownEventHandler(object sender, _DCWKnobEvents_MouseDownEvent e);

    public delegate void _DCWKnobEvents_MouseMoveEventHandler(object sender, _DCWKnobEvents_MouseMoveEvent e);

    public delegate void _DCWKnobEvents_MouseUpEventHandler(object sender, _DCWKnobEvents_MouseUpEvent e);

    public delegate void _DCWKnobEvents_PointerValueChangedEventHandler(object sender, _DCWKnobEvents_PointerValueChangedEvent e);

    public delegate void _DCWKnobEvents_PointerValueCommittedEventHandler(object sender, _DCWKnobEvents_PointerValueCommittedEvent e);

    /// <summary>
    /// These numeric-edit delegates pair by name and parameter type with the argument classes
    /// defined above.
    /// </summary>
    public delegate void _DCWNumEditEvents_CWBindingDataUpdatedEventHandler(object sender, _DCWNumEditEvents_CWBindingDataUpdatedEvent e);

    public delegate void _DCWNumEditEvents_CWBindingStatusUpdatedEventHandler(object sender, _DCWNumEditEvents_CWBindingStatusUpdatedEvent e);

    public delegate void _DCWNumEditEvents_ErrorEventHandler(object sender, _DCWNumEditEvents_ErrorEvent e);

    public delegate void _DCWNumEditEvents_IncDecButtonClickedEventHandler(object sender, _DCWNumEditEvents_IncDecButtonClickedEvent e);

    public delegate void _DCWNumEditEvents_KeyDownEventHandler(object sender, _DCWNumEditEvents_KeyDownEvent e);

    public delegate void _DCWNumEditEvents_KeyPressEventHandler(object sender, _DCWNumEditEvents_KeyPressEvent e);

    public delegate void _DCWNumEditEvents_KeyUpEventHandler(object sender, _DCWNumEditEvents_KeyUpEvent e);

    public delegate void _DCWNumEditEvents_MouseDownEventHandler(object sender, _DCWNumEditEvents_MouseDownEvent e);

    public delegate void _DCWNumEditEvents_MouseMoveEventHandler(object sender, _DCWNumEditEvents_MouseMoveEvent e);

    public delegate void _DCWNumEditEvents_MouseUpEventHandler(object sender, _DCWNumEditEvents_MouseUpEvent e);

    public delegate void _DCWNumEditEvents_ValueChangedEventHandler(object sender, _DCWNumEditEvents_ValueChangedEvent e);

    /// <summary>
    /// Handlers of this type can alter the new, attempted and previous values, since the
    /// multicaster copies those three fields back; outOfRange is informational only.
    /// </summary>
    public delegate void _DCWNumEditEvents_ValueChangingEventHandler(object sender, _DCWNumEditEvents_ValueChangingEvent e);

    public delegate void _DCWSlideEvents_CWBindingDataUpdatedEventHandler(object sender, _DCWSlideEvents_CWBindingDataUpdatedEvent e);

    public delegate void _DCWSlideEvents_CWBindingStatusUpdatedEventHandler(object sender, _DCWSlideEvents_CWBindingStatusUpdatedEvent e);

    public delegate void _DCWSlideEvents_KeyDownEventHandler(object sender, _DCWSlideEvents_KeyDownEvent e);

    public delegate void _DCWSlideEvents_KeyPressEventHandler(object sender, _DCWSlideEvents_KeyPressEvent e);

    public delegate void _DCWSlideEvents_KeyUpEventHandler(object sender, _DCWSlideEvents_KeyUpEvent e);

    public delegate void _DCWSlideEvents_MouseDownEventHandler(object sender, _DCWSlideEvents_MouseDownEvent e);

    public delegate void _DCWSlideEvents_MouseMoveEventHandler(object sender, _DCWSlideEvents_MouseMoveEvent e);

    public delegate void _DCWSlideEvents_MouseUpEventHandler(object sender, _DCWSlideEvents_MouseUpEvent e);

    public delegate void _DCWSlideEvents_PointerValueChangedEventHandler(object sender, _DCWSlideEvents_PointerValueChangedEvent e);

    public delegate void _DCWSlideEvents_PointerValueCommittedEventHandler(object sender, _DCWSlideEvents_PointerValueCommittedEvent e);
}
