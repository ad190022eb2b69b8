/*
 * Receives the month-view control's events through the DMonthViewEvents interface and forwards
 * each one to a matching public delegate field. When that field is null, the event does nothing.
 * Because of ClassInterfaceType.None, COM sees only the interfaces the class implements, not a
 * generated class interface. Code in the same assembly builds the helper and then assigns or
 * combines delegates into the fields. Each arriving call reads whatever the field holds at that
 * moment. Parameters passed by ref let a handler change values such as Effect or KeyAscii and hand
 * them back to the caller.
 */
namespace MSComCtl2 {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>Event sink helper class for DMonthViewEventss</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class DMonthViewEvents_SinkHelper : DMonthViewEvents {
        /// <summary>Event delegate for OLEDragDrop event</summary>
        public DMonthViewEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
        /// <summary>Event delegate for OLEDragOver event</summary>
        public DMonthViewEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        /// <summary>Event delegate for OLECompleteDrag event</summary>
        public DMonthViewEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        /// <summary>Event delegate for OLESetData event</summary>
        public DMonthViewEvents_OLESetDataEventHandler m_OLESetDataDelegate;
        /// <summary>Event delegate for OLEGiveFeedback event</summary>
        public DMonthViewEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
        /// <summary>Event delegate for OLEStartDrag event</summary>
        public DMonthViewEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        /// <summary>Event delegate for MouseUp event</summary>
        public DMonthViewEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>Event delegate for MouseMove event</summary>
        public DMonthViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        /// <summary>Event delegate for MouseDown event</summary>
        public DMonthViewEvents_MouseDownEventHandler m_MouseDownDelegate;
        /// <summary>Event delegate for KeyPress event</summary>
        public DMonthViewEvents_KeyPressEventHandler m_KeyPressDelegate;
        /// <summary>Event delegate for KeyUp event</summary>
        public DMonthViewEvents_KeyUpEventHandler m_KeyUpDelegate;
        /// <summary>Event delegate for KeyDown event</summary>
        public DMonthViewEvents_KeyDownEventHandler m_KeyDownDelegate;
        /// <summary>Event delegate for DblClick event</summary>
        public DMonthViewEvents_DblClickEventHandler m_DblClickDelegate;
        /// <summary>Event delegate for Click event</summary>
        public DMonthViewEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>Event delegate for SelChange event</summary>
        public DMonthViewEvents_SelChangeEventHandler m_SelChangeDelegate;
        /// <summary>Event delegate for GetDayBold event</summary>
        public DMonthViewEvents_GetDayBoldEventHandler m_GetDayBoldDelegate;
        /// <summary>Event delegate for DateDblClick event</summary>
        public DMonthViewEvents_DateDblClickEventHandler m_DateDblClickDelegate;
        /// <summary>Event delegate for DateClick event</summary>
        public DMonthViewEvents_DateClickEventHandler m_DateClickDelegate;
        
        /// <summary>
        /// Public int that the constructor sets to zero; nothing else in this class reads or writes
        /// it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>Method implementing DMonthViewEvents.OLEDragDrop</summary>
        public void OLEDragDrop(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y) {
            // This null check is the whole dispatch rule for every method here: with no handler
            // assigned, the event is dropped and all ref arguments come back unchanged.
            if ((this.m_OLEDragDropDelegate != null)) {
                // All six arguments go by ref, so any value a handler writes, for example to
                // Effect, is what the caller sees afterwards. If several handlers are combined
                // into the delegate, each runs in order and sees the previous one's changes.
                this.m_OLEDragDropDelegate(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.OLEDragOver</summary>
        public void OLEDragOver(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State) {
            // Adds State to the same set of ref drag values that a handler may inspect or
            // overwrite.
            if ((this.m_OLEDragOverDelegate != null)) {
                this.m_OLEDragOverDelegate(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y, ref State);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.OLECompleteDrag</summary>
        public void OLECompleteDrag(ref int Effect) {
            // Effect is the only argument; a handler may replace it and the caller reads the
            // result back.
            if ((this.m_OLECompleteDragDelegate != null)) {
                this.m_OLECompleteDragDelegate(ref Effect);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.OLESetData</summary>
        public void OLESetData(ref DataObject Data, ref short DataFormat) {
            // DataFormat comes in by ref beside Data, so a handler can both read it and change
            // what the caller sees.
            if ((this.m_OLESetDataDelegate != null)) {
                this.m_OLESetDataDelegate(ref Data, ref DataFormat);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.OLEGiveFeedback</summary>
        public void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors) {
            // Whatever the last handler leaves in Effect and DefaultCursors is what the caller
            // gets back.
            if ((this.m_OLEGiveFeedbackDelegate != null)) {
                this.m_OLEGiveFeedbackDelegate(ref Effect, ref DefaultCursors);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.OLEStartDrag</summary>
        public void OLEStartDrag(ref DataObject Data, ref int AllowedEffects) {
            // AllowedEffects is by ref, so a handler can change the effects the caller uses for
            // the drag being started.
            if ((this.m_OLEStartDragDelegate != null)) {
                this.m_OLEStartDragDelegate(ref Data, ref AllowedEffects);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.MouseUp</summary>
        public void MouseUp(short Button, short Shift, int x, int y) {
            // The mouse events pass Button, Shift and the integer coordinates by value. Unlike the
            // OLE drag methods, nothing a handler does to them reaches the caller.
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.MouseMove</summary>
        public void MouseMove(short Button, short Shift, int x, int y) {
            // Same by-value forwarding as MouseUp.
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.MouseDown</summary>
        public void MouseDown(short Button, short Shift, int x, int y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.KeyPress</summary>
        public void KeyPress(ref short KeyAscii) {
            // KeyAscii is by ref, so a handler can replace the key value and the caller receives
            // the replacement.
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.KeyUp</summary>
        public void KeyUp(ref short KeyCode, short Shift) {
            // Only KeyCode is by ref; changes a handler makes to Shift stay inside the handler.
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.KeyDown</summary>
        public void KeyDown(ref short KeyCode, short Shift) {
            // Mirrors KeyUp: the handler may rewrite KeyCode but not Shift.
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.DblClick</summary>
        public void DblClick() {
            // Takes no arguments, so the only effect is whatever the handler itself does.
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.Click</summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.SelChange</summary>
        public void SelChange(System.DateTime StartDate, System.DateTime EndDate, ref bool Cancel) {
            // The delegate takes Cancel as out, so a handler must assign it, and the value Cancel
            // held on entry is replaced. With no handler, Cancel keeps its entry value.
            if ((this.m_SelChangeDelegate != null)) {
                this.m_SelChangeDelegate(StartDate, EndDate, out Cancel);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.SelChange</summary>
        void DMonthViewEvents.SelChange(System.DateTime StartDate, System.DateTime EndDate, out bool Cancel) {
            // The interface declares Cancel as out, so it must be assigned before returning.
            // Setting false first makes the no-handler path report no cancellation.
            Cancel = false;
            // Forwarding by ref to the public overload lets one dispatch body serve both entry
            // points. For example, a handler that sets Cancel to true makes this return true; with
            // no handler, it returns the false set above.
            this.SelChange(StartDate, EndDate, ref Cancel);
        }
        
        /// <summary>Method implementing DMonthViewEvents.GetDayBold</summary>
        public void GetDayBold(System.DateTime StartDate, short count, ref System.Array state) {
            // state is passed by ref, so a handler can fill its elements or replace the whole
            // array. count and StartDate travel by value.
            if ((this.m_GetDayBoldDelegate != null)) {
                this.m_GetDayBoldDelegate(StartDate, count, ref state);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.DateDblClick</summary>
        public void DateDblClick(System.DateTime DateDbClicked) {
            // The date goes by value, so the handler cannot send anything back through it.
            if ((this.m_DateDblClickDelegate != null)) {
                this.m_DateDblClickDelegate(DateDbClicked);
            }
            else {
            }
        }
        
        /// <summary>Method implementing DMonthViewEvents.DateClick</summary>
        public void DateClick(System.DateTime DateClicked) {
            // Same forwarding as DateDblClick, for a single click on a date.
            if ((this.m_DateClickDelegate != null)) {
                this.m_DateClickDelegate(DateClicked);
            }
            else {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a helper. Every delegate starts null,
        /// so all events are ignored until a field is assigned.
        /// </summary>
        internal DMonthViewEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OLEDragDropDelegate = null;
            this.m_OLEDragOverDelegate = null;
            this.m_OLECompleteDragDelegate = null;
            this.m_OLESetDataDelegate = null;
            this.m_OLEGiveFeedbackDelegate = null;
            this.m_OLEStartDragDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ClickDelegate = null;
            this.m_SelChangeDelegate = null;
            this.m_GetDayBoldDelegate = null;
            this.m_DateDblClickDelegate = null;
            this.m_DateClickDelegate = null;
        }
    }
}
