/*
 * Carries numeric edit error and mouse event arguments as objects whose constructors copy each
 * parameter straight into a public field of the same name. The error class holds seven values. The
 * three mouse classes repeat one four-field shape as separate types.
 */
namespace AxCWUIControlsLib
{
    // Event data of the numeric edit control that AxCWNumEditEventMulticaster raises; each
    // holds the values its multicaster callback passes.

    public class _DCWNumEditEvents_ErrorEvent
    {
        public short number;
        public string description;
        public int scode;
        public string source;
        public string helpFile;
        public int helpContext;
        /// <summary>
        /// Public and writable, like every field here, so a handler can change cancelDisplay on the
        /// object it receives; the constructor only sets the starting value.
        /// </summary>
        public bool cancelDisplay;

        /// <summary>
        /// Arguments are positional and several share a type, so swapping description with source
        /// or helpFile, or scode with helpContext, still compiles and stores the wrong value in
        /// each field.
        /// </summary>
        public _DCWNumEditEvents_ErrorEvent(short number, string description, int scode, string source, string helpFile, int helpContext, bool cancelDisplay)
        {
            this.number = number;
            this.description = description;
            this.scode = scode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }

    public class _DCWNumEditEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWNumEditEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DCWNumEditEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWNumEditEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DCWNumEditEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWNumEditEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
