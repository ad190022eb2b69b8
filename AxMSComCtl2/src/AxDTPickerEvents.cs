/*
 * Carries each event of the native date-time picker into .NET. The control calls
 * AxDTPickerEventMulticaster, which packs the callback's arguments into a per-event holder object
 * and hands it to the owning AxDTPicker through that object's matching RaiseOn method, with the
 * picker as sender. It then copies the holder's fields back into the callback's ref and out
 * parameters. Each ref or out argument is copied back and no by-value argument ever is, so a
 * handler answers the control only by assigning a field that maps to a ref or out parameter.
 */
namespace AxMSComCtl2 {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Mirrors the six ref parameters of OLEDragDrop one for one. The multicaster reads all six
    /// back after the handlers run, so none of these fields is input-only.
    /// </summary>
    public class DDTPickerEvents_OLEDragDropEvent {
        public MSComCtl2.DataObject data;
        public int effect;
        public short button;
        public short shift;
        /// <summary>
        /// Coordinates are float in the OLE drag holders but int in the mouse holders further down.
        /// Moving a value between the two needs an explicit conversion.
        /// </summary>
        public float x;
        public float y;
        public DDTPickerEvents_OLEDragDropEvent(MSComCtl2.DataObject data, int effect, short button, short shift, float x, float y) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Several handlers attached to one event share the same e. A later handler therefore sees, and
    /// can overwrite, what an earlier one assigned before the multicaster reads the fields back.
    /// </summary>
    public delegate void DDTPickerEvents_OLEDragDropEventHandler(object sender, DDTPickerEvents_OLEDragDropEvent e);
    
    /// <summary>
    /// Matches the drop holder with state added, and state is returned to the control as well.
    /// </summary>
    public class DDTPickerEvents_OLEDragOverEvent {
        public MSComCtl2.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public float x;
        public float y;
        public short state;
        public DDTPickerEvents_OLEDragOverEvent(MSComCtl2.DataObject data, int effect, short button, short shift, float x, float y, short state) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
    
    public delegate void DDTPickerEvents_OLEDragOverEventHandler(object sender, DDTPickerEvents_OLEDragOverEvent e);
    
    /// <summary>
    /// A single-field round trip: Effect goes in, handlers may change effect, and that value goes
    /// back out.
    /// </summary>
    public class DDTPickerEvents_OLECompleteDragEvent {
        public int effect;
        public DDTPickerEvents_OLECompleteDragEvent(int effect) {
            this.effect = effect;
        }
    }
    
    public delegate void DDTPickerEvents_OLECompleteDragEventHandler(object sender, DDTPickerEvents_OLECompleteDragEvent e);
    
    /// <summary>
    /// Both fields are copied back, so a handler may put a different DataObject reference in data
    /// rather than only filling in the one it received.
    /// </summary>
    public class DDTPickerEvents_OLESetDataEvent {
        public MSComCtl2.DataObject data;
        public short dataFormat;
        public DDTPickerEvents_OLESetDataEvent(MSComCtl2.DataObject data, short dataFormat) {
            this.data = data;
            this.dataFormat = dataFormat;
        }
    }
    
    public delegate void DDTPickerEvents_OLESetDataEventHandler(object sender, DDTPickerEvents_OLESetDataEvent e);
    
    /// <summary>
    /// defaultCursors returns alongside effect. A handler that leaves it untouched hands the
    /// control back its own value.
    /// </summary>
    public class DDTPickerEvents_OLEGiveFeedbackEvent {
        public int effect;
        public bool defaultCursors;
        public DDTPickerEvents_OLEGiveFeedbackEvent(int effect, bool defaultCursors) {
            this.effect = effect;
            this.defaultCursors = defaultCursors;
        }
    }
    
    public delegate void DDTPickerEvents_OLEGiveFeedbackEventHandler(object sender, DDTPickerEvents_OLEGiveFeedbackEvent e);
    
    /// <summary>
    /// Whatever value a handler leaves in allowedEffects becomes the new value of the
    /// AllowedEffects ref parameter.
    /// </summary>
    public class DDTPickerEvents_OLEStartDragEvent {
        public MSComCtl2.DataObject data;
        public int allowedEffects;
        public DDTPickerEvents_OLEStartDragEvent(MSComCtl2.DataObject data, int allowedEffects) {
            this.data = data;
            this.allowedEffects = allowedEffects;
        }
    }
    
    public delegate void DDTPickerEvents_OLEStartDragEventHandler(object sender, DDTPickerEvents_OLEStartDragEvent e);
    
    /// <summary>
    /// The mouse callbacks take every argument by value and read nothing back. Changing these
    /// fields in a handler has no effect outside the handler chain.
    /// </summary>
    public class DDTPickerEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public DDTPickerEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void DDTPickerEvents_MouseUpEventHandler(object sender, DDTPickerEvents_MouseUpEvent e);
    
    public class DDTPickerEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public DDTPickerEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void DDTPickerEvents_MouseMoveEventHandler(object sender, DDTPickerEvents_MouseMoveEvent e);
    
    /// <summary>
    /// Same one-way shape as MouseUp and MouseMove.
    /// </summary>
    public class DDTPickerEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public DDTPickerEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void DDTPickerEvents_MouseDownEventHandler(object sender, DDTPickerEvents_MouseDownEvent e);
    
    /// <summary>
    /// keyAscii goes back through the ref parameter. For example, a handler that sets it to 0 makes
    /// KeyPress hand 0 back to the control.
    /// </summary>
    public class DDTPickerEvents_KeyPressEvent {
        public short keyAscii;
        public DDTPickerEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    public delegate void DDTPickerEvents_KeyPressEventHandler(object sender, DDTPickerEvents_KeyPressEvent e);
    
    /// <summary>
    /// Only keyCode is copied back. shift reaches handlers, but the multicaster's Shift parameter
    /// is by value, so assigning it here is discarded.
    /// </summary>
    public class DDTPickerEvents_KeyUpEvent {
        public short keyCode;
        public short shift;
        public DDTPickerEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    public delegate void DDTPickerEvents_KeyUpEventHandler(object sender, DDTPickerEvents_KeyUpEvent e);
    
    /// <summary>
    /// As with KeyUp, keyCode round-trips and shift is input only.
    /// </summary>
    public class DDTPickerEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public DDTPickerEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    public delegate void DDTPickerEvents_KeyDownEventHandler(object sender, DDTPickerEvents_KeyDownEvent e);
    
    /// <summary>
    /// The constructor sets only callbackField, so size starts at 0. It stays 0, and becomes the
    /// out Size, unless a handler assigns it.
    /// </summary>
    public class DDTPickerEvents_FormatSizeEvent {
        public string callbackField;
        public short size;
        public DDTPickerEvents_FormatSizeEvent(string callbackField) {
            this.callbackField = callbackField;
        }
    }
    
    public delegate void DDTPickerEvents_FormatSizeEventHandler(object sender, DDTPickerEvents_FormatSizeEvent e);
    
    /// <summary>
    /// formattedString starts as null. If no handler sets it, the out FormattedString returned to
    /// the control is null.
    /// </summary>
    public class DDTPickerEvents_FormatEvent {
        public string callbackField;
        public string formattedString;
        public DDTPickerEvents_FormatEvent(string callbackField) {
            this.callbackField = callbackField;
        }
    }
    
    public delegate void DDTPickerEvents_FormatEventHandler(object sender, DDTPickerEvents_FormatEvent e);
    
    /// <summary>
    /// Four values come in, but only callbackDate is read back. A handler answers by assigning a
    /// new DateTime to it.
    /// </summary>
    public class DDTPickerEvents_CallbackKeyDownEvent {
        public short keyCode;
        public short shift;
        public string callbackField;
        public System.DateTime callbackDate;
        public DDTPickerEvents_CallbackKeyDownEvent(short keyCode, short shift, string callbackField, System.DateTime callbackDate) {
            this.keyCode = keyCode;
            this.shift = shift;
            this.callbackField = callbackField;
            this.callbackDate = callbackDate;
        }
    }
    
    public delegate void DDTPickerEvents_CallbackKeyDownEventHandler(object sender, DDTPickerEvents_CallbackKeyDownEvent e);
    
    /// <summary>
    /// Implements the COM event interface so that an instance can serve as the control's sink.
    /// ClassInterface None stops COM from generating a class interface, leaving only the
    /// implemented event interface visible.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDTPickerEventMulticaster : MSComCtl2.DDTPickerEvents {
        /// <summary>
        /// Must be non-null, because every callback dereferences it both to raise the event and to
        /// supply the sender.
        /// </summary>
        private AxDTPicker parent;
        
        public AxDTPickerEventMulticaster(AxDTPicker parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Builds e from the six ref values, lets the parent raise it, then writes every field
        /// back. Without this copy-back, a handler's change would stay in e and never reach the
        /// caller.
        /// </summary>
        public virtual void OLEDragDrop(ref MSComCtl2.DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y) {
            DDTPickerEvents_OLEDragDropEvent e = new DDTPickerEvents_OLEDragDropEvent(Data, Effect, Button, Shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, e);
            Data = e.data;
            Effect = e.effect;
            Button = e.button;
            Shift = e.shift;
            x = e.x;
            y = e.y;
        }
        
        /// <summary>
        /// Same round trip as OLEDragDrop with State added; x and y remain floats throughout.
        /// </summary>
        public virtual void OLEDragOver(ref MSComCtl2.DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State) {
            DDTPickerEvents_OLEDragOverEvent e = new DDTPickerEvents_OLEDragOverEvent(Data, Effect, Button, Shift, x, y, State);
            this.parent.RaiseOnOLEDragOver(this.parent, e);
            Data = e.data;
            Effect = e.effect;
            Button = e.button;
            Shift = e.shift;
            x = e.x;
            y = e.y;
            State = e.state;
        }
        
        public virtual void OLECompleteDrag(ref int Effect) {
            DDTPickerEvents_OLECompleteDragEvent e = new DDTPickerEvents_OLECompleteDragEvent(Effect);
            this.parent.RaiseOnOLECompleteDrag(this.parent, e);
            Effect = e.effect;
        }
        
        public virtual void OLESetData(ref MSComCtl2.DataObject Data, ref short DataFormat) {
            DDTPickerEvents_OLESetDataEvent e = new DDTPickerEvents_OLESetDataEvent(Data, DataFormat);
            this.parent.RaiseOnOLESetData(this.parent, e);
            Data = e.data;
            DataFormat = e.dataFormat;
        }
        
        public virtual void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors) {
            DDTPickerEvents_OLEGiveFeedbackEvent e = new DDTPickerEvents_OLEGiveFeedbackEvent(Effect, DefaultCursors);
            this.parent.RaiseOnOLEGiveFeedback(this.parent, e);
            Effect = e.effect;
            DefaultCursors = e.defaultCursors;
        }
        
        public virtual void OLEStartDrag(ref MSComCtl2.DataObject Data, ref int AllowedEffects) {
            DDTPickerEvents_OLEStartDragEvent e = new DDTPickerEvents_OLEStartDragEvent(Data, AllowedEffects);
            this.parent.RaiseOnOLEStartDrag(this.parent, e);
            Data = e.data;
            AllowedEffects = e.allowedEffects;
        }
        
        /// <summary>
        /// The arguments are by value: e is built and raised, and nothing is returned.
        /// </summary>
        public virtual void MouseUp(short Button, short Shift, int x, int y) {
            DDTPickerEvents_MouseUpEvent e = new DDTPickerEvents_MouseUpEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        
        public virtual void MouseMove(short Button, short Shift, int x, int y) {
            DDTPickerEvents_MouseMoveEvent e = new DDTPickerEvents_MouseMoveEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        public virtual void MouseDown(short Button, short Shift, int x, int y) {
            DDTPickerEvents_MouseDownEvent e = new DDTPickerEvents_MouseDownEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        public virtual void KeyPress(ref short KeyAscii) {
            DDTPickerEvents_KeyPressEvent e = new DDTPickerEvents_KeyPressEvent(KeyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            KeyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Shift is by value and is not restored; only KeyCode round-trips through e.
        /// </summary>
        public virtual void KeyUp(ref short KeyCode, short Shift) {
            DDTPickerEvents_KeyUpEvent e = new DDTPickerEvents_KeyUpEvent(KeyCode, Shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            KeyCode = e.keyCode;
        }
        
        public virtual void KeyDown(ref short KeyCode, short Shift) {
            DDTPickerEvents_KeyDownEvent e = new DDTPickerEvents_KeyDownEvent(KeyCode, Shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            KeyCode = e.keyCode;
        }
        
        /// <summary>
        /// Argument-less events get a fresh System.EventArgs on each call, because there is nothing
        /// to send back.
        /// </summary>
        public virtual void DblClick() {
            this.parent.RaiseOnDblClick(this.parent, new System.EventArgs());
        }
        
        public virtual void Click() {
            this.parent.RaiseOnClickEvent(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Size is an out parameter and must be assigned on every path. Reading e.size after the
        /// raise does that even when no handler touched it, giving 0.
        /// </summary>
        public virtual void FormatSize(string CallbackField, out short Size) {
            DDTPickerEvents_FormatSizeEvent e = new DDTPickerEvents_FormatSizeEvent(CallbackField);
            this.parent.RaiseOnFormatSize(this.parent, e);
            Size = e.size;
        }
        
        public virtual void Format(string CallbackField, out string FormattedString) {
            DDTPickerEvents_FormatEvent e = new DDTPickerEvents_FormatEvent(CallbackField);
            this.parent.RaiseOnFormatEvent(this.parent, e);
            FormattedString = e.formattedString;
        }
        
        /// <summary>
        /// DropDown, CloseUp and Change follow the same argument-less pattern as Click.
        /// </summary>
        public virtual void DropDown() {
            this.parent.RaiseOnDropDown(this.parent, new System.EventArgs());
        }
        
        public virtual void CloseUp() {
            this.parent.RaiseOnCloseUp(this.parent, new System.EventArgs());
        }
        
        public virtual void Change() {
            this.parent.RaiseOnChange(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// KeyCode, Shift and CallbackField are by value. Only CallbackDate is ref, and it returns
        /// through e.callbackDate.
        /// </summary>
        public virtual void CallbackKeyDown(short KeyCode, short Shift, string CallbackField, ref System.DateTime CallbackDate) {
            DDTPickerEvents_CallbackKeyDownEvent e = new DDTPickerEvents_CallbackKeyDownEvent(KeyCode, Shift, CallbackField, CallbackDate);
            this.parent.RaiseOnCallbackKeyDown(this.parent, e);
            CallbackDate = e.callbackDate;
        }
    }
}
