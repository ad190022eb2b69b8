/*
 * Packs each slide event's arguments into an object whose constructor assigns every parameter, in
 * order and without checks, to the public field of the same name. The set repeats the knob classes
 * and adds key-press, key-down and pointer-value-changed types. Two events with identical fields,
 * such as committed and changed, therefore stay distinct types.
 */
namespace AxCWUIControlsLib
{
    // Event data of the slide control that AxCWSlideEventMulticaster raises; each holds the
    // values its multicaster callback passes.

    public class _DCWSlideEvents_CWBindingStatusUpdatedEvent
    {
        public short index;
        public int status;
        public int error;
        public string message;

        /// <summary>
        /// message may be null and is stored as given. index is a short, so a caller holding an int
        /// index must cast it.
        /// </summary>
        public _DCWSlideEvents_CWBindingStatusUpdatedEvent(short index, int status, int error, string message)
        {
            this.index = index;
            this.status = status;
            this.error = error;
            this.message = message;
        }
    }

    public class _DCWSlideEvents_CWBindingDataUpdatedEvent
    {
        public short index;
        public CWUIControlsLib.CWData data;
        /// <summary>
        /// Writable public field, so code holding the object can overwrite ignore after the
        /// constructor sets it.
        /// </summary>
        public bool ignore;

        public _DCWSlideEvents_CWBindingDataUpdatedEvent(short index, CWUIControlsLib.CWData data, bool ignore)
        {
            this.index = index;
            this.data = data;
            this.ignore = ignore;
        }
    }

    public class _DCWSlideEvents_PointerValueCommittedEvent
    {
        public int pointer;
        /// <summary>
        /// object holds a value of any type, and numeric values arrive boxed. For example,
        /// (double)e.value works only when a double was stored; if an int was boxed, the cast
        /// throws InvalidCastException.
        /// </summary>
        public object value;

        public _DCWSlideEvents_PointerValueCommittedEvent(int pointer, object value)
        {
            this.pointer = pointer;
            this.value = value;
        }
    }

    public class _DCWSlideEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWSlideEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DCWSlideEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWSlideEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DCWSlideEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWSlideEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DCWSlideEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DCWSlideEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public class _DCWSlideEvents_KeyPressEvent
    {
        /// <summary>
        /// keyAscii is a short, not a char, so a handler needing a character converts it. For
        /// example, (char)65 gives 'A'.
        /// </summary>
        public short keyAscii;

        public _DCWSlideEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public class _DCWSlideEvents_KeyDownEvent
    {
        /// <summary>
        /// Down and up carry keyCode plus shift, while the key-press class has only keyAscii.
        /// </summary>
        public short keyCode;
        public short shift;

        public _DCWSlideEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public class _DCWSlideEvents_PointerValueChangedEvent
    {
        /// <summary>
        /// Same pointer and value pair as the committed class, with the same boxing rule for value.
        /// Only the type tells a changed event from a committed one.
        /// </summary>
        public int pointer;
        public object value;

        public _DCWSlideEvents_PointerValueChangedEvent(int pointer, object value)
        {
            this.pointer = pointer;
            this.value = value;
        }
    }
}
