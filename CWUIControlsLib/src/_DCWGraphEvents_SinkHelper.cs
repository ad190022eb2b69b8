/*
 * Receives graph control events through the _DCWGraphEvents interface and hands each one to a
 * matching delegate field. Every event method checks its own field: when the field holds a
 * delegate, the method calls it with the same arguments in the same order, and when it is null the
 * event is dropped with no effect. The fields are public and start out null, so code outside the
 * class picks which events reach a handler by assigning them, and can turn one off again by
 * setting it back to null. No field depends on another, so handlers can be wired in any order.
 */
namespace CWUIControlsLib
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for COM, so COM callers reach
    /// this object only through the interfaces it implements, here _DCWGraphEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DCWGraphEvents_SinkHelper:CWUIControlsLib._DCWGraphEvents
    {
        /// <summary>
        /// Each m_...Delegate field pairs with the event method of the same name below, and a null
        /// field means that event is ignored. If a combined delegate is assigned, every handler in
        /// it runs, in the order they were combined.
        /// </summary>
        public CWUIControlsLib._DCWGraphEvents_CWBindingStatusUpdatedEventHandler m_CWBindingStatusUpdatedDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_CWBindingDataUpdatedEventHandler m_CWBindingDataUpdatedDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_AnnotationMouseDownEventHandler m_AnnotationMouseDownDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_AnnotationMouseUpEventHandler m_AnnotationMouseUpDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_AnnotationMouseMoveEventHandler m_AnnotationMouseMoveDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_AnnotationChangeEventHandler m_AnnotationChangeDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_PlotAreaMouseUpEventHandler m_PlotAreaMouseUpDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_PlotAreaMouseMoveEventHandler m_PlotAreaMouseMoveDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_PlotAreaMouseDownEventHandler m_PlotAreaMouseDownDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_PlotMouseUpEventHandler m_PlotMouseUpDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_PlotMouseMoveEventHandler m_PlotMouseMoveDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_PlotMouseDownEventHandler m_PlotMouseDownDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_CursorMouseDownEventHandler m_CursorMouseDownDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_CursorMouseUpEventHandler m_CursorMouseUpDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_CursorMouseMoveEventHandler m_CursorMouseMoveDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_CursorChangeEventHandler m_CursorChangeDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_KeyUpEventHandler m_KeyUpDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_KeyPressEventHandler m_KeyPressDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_KeyDownEventHandler m_KeyDownDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_MouseDownEventHandler m_MouseDownDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_MouseUpEventHandler m_MouseUpDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_DblClickEventHandler m_DblClickDelegate = null;
        
        public CWUIControlsLib._DCWGraphEvents_ClickEventHandler m_ClickDelegate = null;
        
        // The connectionpoint cookie for the connection between
        // the connectionpoint and the sink.
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Being internal, only code in this assembly can create a sink. The constructor sets
        /// nothing, so every handler field is null and m_dwCookie is 0 until someone assigns them.
        /// </summary>
        internal _DCWGraphEvents_SinkHelper()
        {
        }
        
        // The event sinks.
        public void CWBindingStatusUpdated(System.Int16 ErrorLevel, int ColumnNumber, int RowNumber, string ErrorMessage)
        {
            // Calling a null delegate would throw NullReferenceException, so this check turns an
            // unwired event into a silent no-op. Every method below follows the same pattern.
            if (m_CWBindingStatusUpdatedDelegate != null)
            {
                // Nothing here catches exceptions, so if the handler throws, the exception leaves
                // this method and goes to whoever raised the event.
                m_CWBindingStatusUpdatedDelegate(ErrorLevel, ColumnNumber, RowNumber, ErrorMessage);
                return;
            }
        }
        
        /// <summary>
        /// Accept is passed by reference, so a value the handler writes into it is seen by the
        /// caller after return. With no handler, Accept keeps whatever value the caller passed in.
        /// </summary>
        public void CWBindingDataUpdated(System.Int16 ColumnNumber, CWUIControlsLib.CWData Data, ref bool Accept)
        {
            if (m_CWBindingDataUpdatedDelegate != null)
            {
                m_CWBindingDataUpdatedDelegate(ColumnNumber, Data, ref Accept);
                return;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the handler learns only that the event happened.
        /// </summary>
        public void ReadyStateChange()
        {
            if (m_ReadyStateChangeDelegate != null)
            {
                m_ReadyStateChangeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// All six arguments go by reference, so the handler works on the caller's variables, not
        /// on copies. For example, if the caller passes xValue 2.5 and the handler sets it to 3.0,
        /// the caller reads 3.0 after return. When several handlers are combined, each one sees
        /// what the earlier ones wrote.
        /// </summary>
        public void AnnotationMouseDown(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref double xValue, ref double yValue, ref int x, ref int y)
        {
            if (m_AnnotationMouseDownDelegate != null)
            {
                m_AnnotationMouseDownDelegate(ref ButtonsDown, ref KeysDown, ref xValue, ref yValue, ref x, ref y);
                return;
            }
        }
        
        public void AnnotationMouseUp(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref double xValue, ref double yValue, ref int x, ref int y)
        {
            if (m_AnnotationMouseUpDelegate != null)
            {
                m_AnnotationMouseUpDelegate(ref ButtonsDown, ref KeysDown, ref xValue, ref yValue, ref x, ref y);
                return;
            }
        }
        
        public void AnnotationMouseMove(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref double xValue, ref double yValue, ref int x, ref int y)
        {
            if (m_AnnotationMouseMoveDelegate != null)
            {
                m_AnnotationMouseMoveDelegate(ref ButtonsDown, ref KeysDown, ref xValue, ref yValue, ref x, ref y);
                return;
            }
        }
        
        /// <summary>
        /// Axis and type are plain ints here. This code gives them no meaning and forwards them
        /// unchanged unless the handler reassigns them.
        /// </summary>
        public void AnnotationChange(ref int Axis, ref int type, ref bool Moving)
        {
            if (m_AnnotationChangeDelegate != null)
            {
                m_AnnotationChangeDelegate(ref Axis, ref type, ref Moving);
                return;
            }
        }
        
        /// <summary>
        /// xValues and yValues are typed as object, so this code does not fix what they hold. They
        /// pass through as the caller gave them, and any reassignment by the handler is written
        /// back.
        /// </summary>
        public void PlotAreaMouseUp(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValues, ref object yValues)
        {
            if (m_PlotAreaMouseUpDelegate != null)
            {
                m_PlotAreaMouseUpDelegate(ref ButtonsDown, ref KeysDown, ref xValues, ref yValues);
                return;
            }
        }
        
        public void PlotAreaMouseMove(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValues, ref object yValues)
        {
            if (m_PlotAreaMouseMoveDelegate != null)
            {
                m_PlotAreaMouseMoveDelegate(ref ButtonsDown, ref KeysDown, ref xValues, ref yValues);
                return;
            }
        }
        
        public void PlotAreaMouseDown(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValues, ref object yValues)
        {
            if (m_PlotAreaMouseDownDelegate != null)
            {
                m_PlotAreaMouseDownDelegate(ref ButtonsDown, ref KeysDown, ref xValues, ref yValues);
                return;
            }
        }
        
        /// <summary>
        /// plotIndex is Int16 while plotPointIndex is int. Both go to the handler by reference
        /// without conversion.
        /// </summary>
        public void PlotMouseUp(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValue, ref object yValue, ref System.Int16 plotIndex, ref int plotPointIndex)
        {
            if (m_PlotMouseUpDelegate != null)
            {
                m_PlotMouseUpDelegate(ref ButtonsDown, ref KeysDown, ref xValue, ref yValue, ref plotIndex, ref plotPointIndex);
                return;
            }
        }
        
        public void PlotMouseMove(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValue, ref object yValue, ref System.Int16 plotIndex, ref int plotPointIndex)
        {
            if (m_PlotMouseMoveDelegate != null)
            {
                m_PlotMouseMoveDelegate(ref ButtonsDown, ref KeysDown, ref xValue, ref yValue, ref plotIndex, ref plotPointIndex);
                return;
            }
        }
        
        public void PlotMouseDown(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValue, ref object yValue, ref System.Int16 plotIndex, ref int plotPointIndex)
        {
            if (m_PlotMouseDownDelegate != null)
            {
                m_PlotMouseDownDelegate(ref ButtonsDown, ref KeysDown, ref xValue, ref yValue, ref plotIndex, ref plotPointIndex);
                return;
            }
        }
        
        /// <summary>
        /// The Cursor parameter is only a short value passed by reference. It is forwarded as is,
        /// next to PointIndex.
        /// </summary>
        public void CursorMouseDown(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValues, ref object yValues, ref System.Int16 Cursor, ref int PointIndex)
        {
            if (m_CursorMouseDownDelegate != null)
            {
                m_CursorMouseDownDelegate(ref ButtonsDown, ref KeysDown, ref xValues, ref yValues, ref Cursor, ref PointIndex);
                return;
            }
        }
        
        public void CursorMouseUp(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValues, ref object yValues, ref System.Int16 Cursor, ref int PointIndex)
        {
            if (m_CursorMouseUpDelegate != null)
            {
                m_CursorMouseUpDelegate(ref ButtonsDown, ref KeysDown, ref xValues, ref yValues, ref Cursor, ref PointIndex);
                return;
            }
        }
        
        public void CursorMouseMove(ref System.Int16 ButtonsDown, ref System.Int16 KeysDown, ref object xValues, ref object yValues, ref System.Int16 Cursor, ref int PointIndex)
        {
            if (m_CursorMouseMoveDelegate != null)
            {
                m_CursorMouseMoveDelegate(ref ButtonsDown, ref KeysDown, ref xValues, ref yValues, ref Cursor, ref PointIndex);
                return;
            }
        }
        
        /// <summary>
        /// Unlike the cursor mouse events, this one carries no button or key state. It passes only
        /// type, the value objects and the Moving flag, all by reference.
        /// </summary>
        public void CursorChange(ref int type, ref object xValues, ref object yValues, ref bool Moving)
        {
            if (m_CursorChangeDelegate != null)
            {
                m_CursorChangeDelegate(ref type, ref xValues, ref yValues, ref Moving);
                return;
            }
        }
        
        /// <summary>
        /// KeyCode goes by reference but Shift goes by value. A handler can change the key code the
        /// caller sees, while changes it makes to Shift stay inside the handler.
        /// </summary>
        public void KeyUp(ref System.Int16 KeyCode, System.Int16 Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
                return;
            }
        }
        
        /// <summary>
        /// KeyAscii is by reference, so a handler can replace the character code before the caller
        /// uses it.
        /// </summary>
        public void KeyPress(ref System.Int16 KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
                return;
            }
        }
        
        public void KeyDown(ref System.Int16 KeyCode, System.Int16 Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref KeyCode, Shift);
                return;
            }
        }
        
        /// <summary>
        /// All four arguments go by value, so nothing the handler does to them reaches the caller.
        /// The same holds for MouseUp and MouseMove.
        /// </summary>
        public void MouseDown(System.Int16 Button, System.Int16 Shift, int X, int Y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        public void MouseUp(System.Int16 Button, System.Int16 Shift, int X, int Y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        public void MouseMove(System.Int16 Button, System.Int16 Shift, int X, int Y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// Like Click below, this carries no data. The handler gets only the notification.
        /// </summary>
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
        }
        
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }
        }
    }
}
