/*
 * Bridges the month calendar control's COM events to .NET. AxMonthViewEventMulticaster is the sink
 * the control calls; for each callback it wraps the arguments in a mutable holder and passes it to
 * its AxMonthView through the matching RaiseOn method, with the AxMonthView as sender. Afterwards
 * it copies ref and out values back out of the holder. Handlers reply by assigning fields, for
 * example cancel for a selection change or state for bold days, while arguments passed by value,
 * such as the clicked date, flow only inward.
 */
namespace AxMSComCtl2 {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Every field here is read back after raising, because all six OLEDragDrop parameters are ref.
    /// </summary>
    public class DMonthViewEvents_OLEDragDropEvent {
        public MSComCtl2.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public float x;
        public float y;
        public DMonthViewEvents_OLEDragDropEvent(MSComCtl2.DataObject data, int effect, short button, short shift, float x, float y) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// The handler takes the holder class itself, which does not derive from EventArgs, and the
    /// sender is always the AxMonthView.
    /// </summary>
    public delegate void DMonthViewEvents_OLEDragDropEventHandler(object sender, DMonthViewEvents_OLEDragDropEvent e);
    
    /// <summary>
    /// state is the one field beyond the drop holder's, and it is copied back too.
    /// </summary>
    public class DMonthViewEvents_OLEDragOverEvent {
        public MSComCtl2.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public float x;
        public float y;
        public short state;
        public DMonthViewEvents_OLEDragOverEvent(MSComCtl2.DataObject data, int effect, short button, short shift, float x, float y, short state) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
    
    public delegate void DMonthViewEvents_OLEDragOverEventHandler(object sender, DMonthViewEvents_OLEDragOverEvent e);
    
    public class DMonthViewEvents_OLECompleteDragEvent {
        public int effect;
        public DMonthViewEvents_OLECompleteDragEvent(int effect) {
            this.effect = effect;
        }
    }
    
    public delegate void DMonthViewEvents_OLECompleteDragEventHandler(object sender, DMonthViewEvents_OLECompleteDragEvent e);
    
    /// <summary>
    /// A handler may swap in a different DataObject reference or change dataFormat; both values
    /// return to the control.
    /// </summary>
    public class DMonthViewEvents_OLESetDataEvent {
        public MSComCtl2.DataObject data;
        public short dataFormat;
        public DMonthViewEvents_OLESetDataEvent(MSComCtl2.DataObject data, short dataFormat) {
            this.data = data;
            this.dataFormat = dataFormat;
        }
    }
    
    public delegate void DMonthViewEvents_OLESetDataEventHandler(object sender, DMonthViewEvents_OLESetDataEvent e);
    
    /// <summary>
    /// effect and defaultCursors both go back through ref parameters.
    /// </summary>
    public class DMonthViewEvents_OLEGiveFeedbackEvent {
        public int effect;
        public bool defaultCursors;
        public DMonthViewEvents_OLEGiveFeedbackEvent(int effect, bool defaultCursors) {
            this.effect = effect;
            this.defaultCursors = defaultCursors;
        }
    }
    
    public delegate void DMonthViewEvents_OLEGiveFeedbackEventHandler(object sender, DMonthViewEvents_OLEGiveFeedbackEvent e);
    
    public class DMonthViewEvents_OLEStartDragEvent {
        public MSComCtl2.DataObject data;
        public int allowedEffects;
        public DMonthViewEvents_OLEStartDragEvent(MSComCtl2.DataObject data, int allowedEffects) {
            this.data = data;
            this.allowedEffects = allowedEffects;
        }
    }
    
    public delegate void DMonthViewEvents_OLEStartDragEventHandler(object sender, DMonthViewEvents_OLEStartDragEvent e);
    
    /// <summary>
    /// The mouse callbacks pass x and y as int and by value. Edits made to these fields in a
    /// handler are dropped.
    /// </summary>
    public class DMonthViewEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public DMonthViewEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void DMonthViewEvents_MouseUpEventHandler(object sender, DMonthViewEvents_MouseUpEvent e);
    
    public class DMonthViewEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public DMonthViewEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void DMonthViewEvents_MouseMoveEventHandler(object sender, DMonthViewEvents_MouseMoveEvent e);
    
    public class DMonthViewEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public DMonthViewEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void DMonthViewEvents_MouseDownEventHandler(object sender, DMonthViewEvents_MouseDownEvent e);
    
    /// <summary>
    /// keyAscii returns through the ref parameter, so a handler can replace the character code the
    /// control gets back.
    /// </summary>
    public class DMonthViewEvents_KeyPressEvent {
        public short keyAscii;
        public DMonthViewEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    public delegate void DMonthViewEvents_KeyPressEventHandler(object sender, DMonthViewEvents_KeyPressEvent e);
    
    /// <summary>
    /// Only keyCode goes back; shift is by value in the multicaster.
    /// </summary>
    public class DMonthViewEvents_KeyUpEvent {
        public short keyCode;
        public short shift;
        public DMonthViewEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    public delegate void DMonthViewEvents_KeyUpEventHandler(object sender, DMonthViewEvents_KeyUpEvent e);
    
    public class DMonthViewEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public DMonthViewEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    public delegate void DMonthViewEvents_KeyDownEventHandler(object sender, DMonthViewEvents_KeyDownEvent e);
    
    /// <summary>
    /// cancel is not a constructor argument, so it starts false. The multicaster copies it to the
    /// out Cancel, meaning the control receives false unless some handler sets it to true.
    /// startDate and endDate are by value and are not returned.
    /// </summary>
    public class DMonthViewEvents_SelChangeEvent {
        public System.DateTime startDate;
        public System.DateTime endDate;
        public bool cancel;
        public DMonthViewEvents_SelChangeEvent(System.DateTime startDate, System.DateTime endDate) {
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
    
    public delegate void DMonthViewEvents_SelChangeEventHandler(object sender, DMonthViewEvents_SelChangeEvent e);
    
    /// <summary>
    /// state holds the System.Array reference the control passed in. Handlers can fill its elements
    /// in place or assign a new array, and either way the multicaster returns e.state through the
    /// ref parameter. Nothing here relates count to the array's length.
    /// </summary>
    public class DMonthViewEvents_GetDayBoldEvent {
        public System.DateTime startDate;
        public short count;
        public System.Array state;
        public DMonthViewEvents_GetDayBoldEvent(System.DateTime startDate, short count, System.Array state) {
            this.startDate = startDate;
            this.count = count;
            this.state = state;
        }
    }
    
    public delegate void DMonthViewEvents_GetDayBoldEventHandler(object sender, DMonthViewEvents_GetDayBoldEvent e);
    
    /// <summary>
    /// One-way: the date reaches handlers, but DateDblClick takes it by value and reads nothing
    /// back.
    /// </summary>
    public class DMonthViewEvents_DateDblClickEvent {
        public System.DateTime dateDblClicked;
        public DMonthViewEvents_DateDblClickEvent(System.DateTime dateDblClicked) {
            this.dateDblClicked = dateDblClicked;
        }
    }
    
    public delegate void DMonthViewEvents_DateDblClickEventHandler(object sender, DMonthViewEvents_DateDblClickEvent e);
    
    /// <summary>
    /// Same one-way shape for a single click.
    /// </summary>
    public class DMonthViewEvents_DateClickEvent {
        public System.DateTime dateClicked;
        public DMonthViewEvents_DateClickEvent(System.DateTime dateClicked) {
            this.dateClicked = dateClicked;
        }
    }
    
    public delegate void DMonthViewEvents_DateClickEventHandler(object sender, DMonthViewEvents_DateClickEvent e);
    
    /// <summary>
    /// COM-visible only through the DMonthViewEvents interface it implements, because
    /// ClassInterface None suppresses a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxMonthViewEventMulticaster : MSComCtl2.DMonthViewEvents {
        /// <summary>
        /// Must be non-null: every callback uses it both as the raiser and as the sender.
        /// </summary>
        private AxMonthView parent;
        
        public AxMonthViewEventMulticaster(AxMonthView parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Worked case: the control calls with Effect 1 and a handler sets e.effect to 0, so Effect
        /// comes back as 0. Fields that no handler changes return with their original values.
        /// </summary>
        public virtual void OLEDragDrop(ref MSComCtl2.DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y) {
            DMonthViewEvents_OLEDragDropEvent e = new DMonthViewEvents_OLEDragDropEvent(Data, Effect, Button, Shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, e);
            Data = e.data;
            Effect = e.effect;
            Button = e.button;
            Shift = e.shift;
            x = e.x;
            y = e.y;
        }
        
        public virtual void OLEDragOver(ref MSComCtl2.DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State) {
            DMonthViewEvents_OLEDragOverEvent e = new DMonthViewEvents_OLEDragOverEvent(Data, Effect, Button, Shift, x, y, State);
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
            DMonthViewEvents_OLECompleteDragEvent e = new DMonthViewEvents_OLECompleteDragEvent(Effect);
            this.parent.RaiseOnOLECompleteDrag(this.parent, e);
            Effect = e.effect;
        }
        
        public virtual void OLESetData(ref MSComCtl2.DataObject Data, ref short DataFormat) {
            DMonthViewEvents_OLESetDataEvent e = new DMonthViewEvents_OLESetDataEvent(Data, DataFormat);
            this.parent.RaiseOnOLESetData(this.parent, e);
            Data = e.data;
            DataFormat = e.dataFormat;
        }
        
        public virtual void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors) {
            DMonthViewEvents_OLEGiveFeedbackEvent e = new DMonthViewEvents_OLEGiveFeedbackEvent(Effect, DefaultCursors);
            this.parent.RaiseOnOLEGiveFeedback(this.parent, e);
            Effect = e.effect;
            DefaultCursors = e.defaultCursors;
        }
        
        /// <summary>
        /// Data and AllowedEffects both round-trip through e.
        /// </summary>
        public virtual void OLEStartDrag(ref MSComCtl2.DataObject Data, ref int AllowedEffects) {
            DMonthViewEvents_OLEStartDragEvent e = new DMonthViewEvents_OLEStartDragEvent(Data, AllowedEffects);
            this.parent.RaiseOnOLEStartDrag(this.parent, e);
            Data = e.data;
            AllowedEffects = e.allowedEffects;
        }
        
        /// <summary>
        /// No write-back, because every parameter is by value.
        /// </summary>
        public virtual void MouseUp(short Button, short Shift, int x, int y) {
            DMonthViewEvents_MouseUpEvent e = new DMonthViewEvents_MouseUpEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        
        public virtual void MouseMove(short Button, short Shift, int x, int y) {
            DMonthViewEvents_MouseMoveEvent e = new DMonthViewEvents_MouseMoveEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        public virtual void MouseDown(short Button, short Shift, int x, int y) {
            DMonthViewEvents_MouseDownEvent e = new DMonthViewEvents_MouseDownEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        public virtual void KeyPress(ref short KeyAscii) {
            DMonthViewEvents_KeyPressEvent e = new DMonthViewEvents_KeyPressEvent(KeyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            KeyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Shift is by value and is not restored; only KeyCode returns.
        /// </summary>
        public virtual void KeyUp(ref short KeyCode, short Shift) {
            DMonthViewEvents_KeyUpEvent e = new DMonthViewEvents_KeyUpEvent(KeyCode, Shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            KeyCode = e.keyCode;
        }
        
        public virtual void KeyDown(ref short KeyCode, short Shift) {
            DMonthViewEvents_KeyDownEvent e = new DMonthViewEvents_KeyDownEvent(KeyCode, Shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            KeyCode = e.keyCode;
        }
        
        /// <summary>
        /// There are no arguments, so a new System.EventArgs is built per call.
        /// </summary>
        public virtual void DblClick() {
            this.parent.RaiseOnDblClick(this.parent, new System.EventArgs());
        }
        
        public virtual void Click() {
            this.parent.RaiseOnClickEvent(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Cancel is out and is always assigned from e.cancel. It is false when no handler changes
        /// it and true only when a handler has set it.
        /// </summary>
        public virtual void SelChange(System.DateTime StartDate, System.DateTime EndDate, out bool Cancel) {
            DMonthViewEvents_SelChangeEvent e = new DMonthViewEvents_SelChangeEvent(StartDate, EndDate);
            this.parent.RaiseOnSelChange(this.parent, e);
            Cancel = e.cancel;
        }
        
        /// <summary>
        /// State is ref and is reassigned from e.state after raising. If no handler replaces the
        /// reference, the same array object goes back, carrying any element changes handlers made.
        /// </summary>
        public virtual void GetDayBold(System.DateTime StartDate, short Count, ref System.Array State) {
            DMonthViewEvents_GetDayBoldEvent e = new DMonthViewEvents_GetDayBoldEvent(StartDate, Count, State);
            this.parent.RaiseOnGetDayBold(this.parent, e);
            State = e.state;
        }
        
        /// <summary>
        /// Nothing is written back; the date is by value.
        /// </summary>
        public virtual void DateDblClick(System.DateTime DateDblClicked) {
            DMonthViewEvents_DateDblClickEvent e = new DMonthViewEvents_DateDblClickEvent(DateDblClicked);
            this.parent.RaiseOnDateDblClick(this.parent, e);
        }
        
        public virtual void DateClick(System.DateTime DateClicked) {
            DMonthViewEvents_DateClickEvent e = new DMonthViewEvents_DateClickEvent(DateClicked);
            this.parent.RaiseOnDateClick(this.parent, e);
        }
    }
}
