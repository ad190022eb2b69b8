/*
 * Routes callbacks from a COM date-picker event interface to .NET delegates: each interface method
 * reads the matching public delegate field and, if one is set, forwards its arguments to it
 * unchanged. Code that owns the helper assigns the m_*Delegate fields. An unset field makes the
 * event a silent no-op. Two interface methods, FormatSize and Format, declare out parameters, so
 * explicit implementations seed a default and route through public ref overloads.
 */
#pragma warning disable 1591

namespace MSComCtl2
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients see the object
    /// only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DDTPickerEvents_SinkHelper : DDTPickerEvents
    {
        /// <summary>
        /// Each delegate field is public and starts null, so any event whose field is never
        /// assigned is ignored rather than raising an error.
        /// </summary>
        public DDTPickerEvents_OLEDragDropEventHandler m_OLEDragDropDelegate = null;

        public DDTPickerEvents_OLEDragOverEventHandler m_OLEDragOverDelegate = null;

        public DDTPickerEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate = null;

        public DDTPickerEvents_OLESetDataEventHandler m_OLESetDataDelegate = null;

        public DDTPickerEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate = null;

        public DDTPickerEvents_OLEStartDragEventHandler m_OLEStartDragDelegate = null;

        public DDTPickerEvents_MouseUpEventHandler m_MouseUpDelegate = null;

        public DDTPickerEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;

        public DDTPickerEvents_MouseDownEventHandler m_MouseDownDelegate = null;

        public DDTPickerEvents_KeyPressEventHandler m_KeyPressDelegate = null;

        public DDTPickerEvents_KeyUpEventHandler m_KeyUpDelegate = null;

        public DDTPickerEvents_KeyDownEventHandler m_KeyDownDelegate = null;

        public DDTPickerEvents_DblClickEventHandler m_DblClickDelegate = null;

        public DDTPickerEvents_ClickEventHandler m_ClickDelegate = null;

        public DDTPickerEvents_FormatSizeEventHandler m_FormatSizeDelegate = null;

        public DDTPickerEvents_FormatEventHandler m_FormatDelegate = null;

        public DDTPickerEvents_DropDownEventHandler m_DropDownDelegate = null;

        public DDTPickerEvents_CloseUpEventHandler m_CloseUpDelegate = null;

        public DDTPickerEvents_ChangeEventHandler m_ChangeDelegate = null;

        public DDTPickerEvents_CallbackKeyDownEventHandler m_CallbackKeyDownDelegate = null;

        /// <summary>
        /// Starts at 0 and is never read or changed by any method in this class.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only code in the same assembly can create a helper.
        /// </summary>
        internal DDTPickerEvents_SinkHelper()
        {
        }

        public void OLEDragDrop(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y)
        {
            // Reading the field into a local once means the null check and the call use the same
            // delegate, even if another thread resets the field to null in between.
            DDTPickerEvents_OLEDragDropEventHandler handler = m_OLEDragDropDelegate;
            if (handler != null)
            {
                // All six arguments are by reference, so any value the handler writes, such as a
                // new Effect, goes back to the caller.
                handler(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y);
            }
        }

        public void OLEDragOver(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State)
        {
            DDTPickerEvents_OLEDragOverEventHandler handler = m_OLEDragOverDelegate;
            if (handler != null)
            {
                // State is passed by reference along with the rest, so the handler can change it
                // as well.
                handler(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y, ref State);
            }
        }

        public void OLECompleteDrag(ref int Effect)
        {
            DDTPickerEvents_OLECompleteDragEventHandler handler = m_OLECompleteDragDelegate;
            if (handler != null)
            {
                // Effect is by reference, so the handler's changes are visible to the caller.
                handler(ref Effect);
            }
        }

        public void OLESetData(ref DataObject Data, ref short DataFormat)
        {
            DDTPickerEvents_OLESetDataEventHandler handler = m_OLESetDataDelegate;
            if (handler != null)
            {
                handler(ref Data, ref DataFormat);
            }
        }

        public void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors)
        {
            DDTPickerEvents_OLEGiveFeedbackEventHandler handler = m_OLEGiveFeedbackDelegate;
            if (handler != null)
            {
                // DefaultCursors is by reference, so the handler can change it and the caller sees
                // the new value.
                handler(ref Effect, ref DefaultCursors);
            }
        }

        public void OLEStartDrag(ref DataObject Data, ref int AllowedEffects)
        {
            DDTPickerEvents_OLEStartDragEventHandler handler = m_OLEStartDragDelegate;
            if (handler != null)
            {
                handler(ref Data, ref AllowedEffects);
            }
        }

        public void MouseUp(short Button, short Shift, int x, int y)
        {
            DDTPickerEvents_MouseUpEventHandler handler = m_MouseUpDelegate;
            if (handler != null)
            {
                // The mouse arguments are passed by value, so changes made inside the handler are
                // not returned.
                handler(Button, Shift, x, y);
            }
        }

        public void MouseMove(short Button, short Shift, int x, int y)
        {
            DDTPickerEvents_MouseMoveEventHandler handler = m_MouseMoveDelegate;
            if (handler != null)
            {
                handler(Button, Shift, x, y);
            }
        }

        public void MouseDown(short Button, short Shift, int x, int y)
        {
            DDTPickerEvents_MouseDownEventHandler handler = m_MouseDownDelegate;
            if (handler != null)
            {
                handler(Button, Shift, x, y);
            }
        }

        public void KeyPress(ref short KeyAscii)
        {
            DDTPickerEvents_KeyPressEventHandler handler = m_KeyPressDelegate;
            if (handler != null)
            {
                // KeyAscii is by reference, so a value the handler writes replaces the key code
                // the caller sees.
                handler(ref KeyAscii);
            }
        }

        public void KeyUp(ref short KeyCode, short Shift)
        {
            DDTPickerEvents_KeyUpEventHandler handler = m_KeyUpDelegate;
            if (handler != null)
            {
                // Only KeyCode is by reference; Shift is a copy.
                handler(ref KeyCode, Shift);
            }
        }

        public void KeyDown(ref short KeyCode, short Shift)
        {
            DDTPickerEvents_KeyDownEventHandler handler = m_KeyDownDelegate;
            if (handler != null)
            {
                handler(ref KeyCode, Shift);
            }
        }

        public void DblClick()
        {
            DDTPickerEvents_DblClickEventHandler handler = m_DblClickDelegate;
            if (handler != null)
            {
                handler();
            }
        }

        public void Click()
        {
            DDTPickerEvents_ClickEventHandler handler = m_ClickDelegate;
            if (handler != null)
            {
                handler();
            }
        }

        public void FormatSize(string bstrOldSize, ref short NewSize)
        {
            DDTPickerEvents_FormatSizeEventHandler handler = m_FormatSizeDelegate;
            if (handler != null)
            {
                // The handler takes NewSize as out, so it must assign it; without a handler,
                // NewSize keeps whatever the caller passed in.
                handler(bstrOldSize, out NewSize);
            }
        }

        /// <summary>
        /// The interface declares Size as out, which must be assigned before any use, so it is set
        /// to 0 first; with no FormatSize handler the caller gets 0.
        /// </summary>
        void DDTPickerEvents.FormatSize(string CallbackField, out short Size)
        {
            Size = 0;
            FormatSize(CallbackField, ref Size);
        }

        public void Format(string bstrOldFormat, ref string bstrNewFormat)
        {
            DDTPickerEvents_FormatEventHandler handler = m_FormatDelegate;
            if (handler != null)
            {
                // bstrNewFormat is overwritten with whatever the handler assigns to its out
                // parameter.
                handler(bstrOldFormat, out bstrNewFormat);
            }
        }

        /// <summary>
        /// FormattedString is set to null before forwarding, so with no Format handler the caller
        /// receives null.
        /// </summary>
        void DDTPickerEvents.Format(string CallbackField, out string FormattedString)
        {
            FormattedString = null;
            Format(CallbackField, ref FormattedString);
        }

        public void DropDown()
        {
            DDTPickerEvents_DropDownEventHandler handler = m_DropDownDelegate;
            if (handler != null)
            {
                handler();
            }
        }

        public void CloseUp()
        {
            DDTPickerEvents_CloseUpEventHandler handler = m_CloseUpDelegate;
            if (handler != null)
            {
                handler();
            }
        }

        public void Change()
        {
            DDTPickerEvents_ChangeEventHandler handler = m_ChangeDelegate;
            if (handler != null)
            {
                handler();
            }
        }

        public void CallbackKeyDown(short KeyCode, short Shift, string bstrCallback, ref DateTime pDateChanged)
        {
            DDTPickerEvents_CallbackKeyDownEventHandler handler = m_CallbackKeyDownDelegate;
            if (handler != null)
            {
                // pDateChanged is by reference, so a date the handler assigns goes back to the
                // caller; the other three arguments are copies.
                handler(KeyCode, Shift, bstrCallback, ref pDateChanged);
            }
        }
    }
}

#pragma warning restore 1591
