/*
 * Wraps each knob event's arguments in an object whose constructor copies every parameter, with no
 * checks, into the public field of the same name. Binding status, binding data, pointer commit,
 * three mouse events and key-up each get their own class. The three mouse classes repeat one
 * button, shift, x, y shape.
 */
namespace AxCWUIControlsLib
{
    // Event data of the knob control that AxCWKnobEventMulticaster raises; each holds the
    // values its multicaster callback passes.

    public class _DCWKnobEvents_CWBindingStatusUpdatedEvent
    {
        public short index;
        public int status;
        public int error;
        public string message;

        /// <summary>
        /// A null message is stored unchanged, and index, status and error are kept as raw numbers
        /// with no range check.
        /// </summary>
        public _DCWKnobEvents_CWBindingStatusUpdatedEvent(short index, int status, int error, string message)
        {
            this.index = index;
            this.status = status;
            this.error = error;
            this.message = message;
        }
    }

    public class _DCWKnobEvents_CWBindingDataUpdatedEvent
    {
        public short index;
        public CWUIControlsLib.CWData data;
        /// <summary>
        /// A public, writable field, so any code holding the object can change ignore after the
        /// constructor sets it.
        /// </summary>
        public bool ignore;

        public _DCWKnobEvents_CWBindingDataUpdatedEvent(short index, CWUIControlsLib.CWData data, bool ignore)
        {
            this.index = index;
            this.data = data;
            this.ignore = ignore;
        }
    }

    public class _DCWKnobEvents_PointerValueCommittedEvent
    {
        public int pointer;
        /// <summary>
        /// Typed as object so a pointer value of any type fits. A value type such as double is
        /// boxed when passed in, and a handler must cast it back to the type it expects.
        /// </summary>
        public object value;

        public _DCWKnobEvents_PointerValueCommittedEvent(int pointer, object value)
        {
            this.pointer = pointer;
            this.value = value;
        }
    }

    public class _DCWKnobEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Same four fields as the move and down classes, but a separate type, so one cannot be
        /// passed where another is expected.
        /// </summary>
        public _DCWKnobEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DCWKnobEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWKnobEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DCWKnobEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWKnobEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DCWKnobEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DCWKnobEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
