/*
 * Carries button, shift, x and y for mouse movement to handlers of AxCWButton's MouseMoveEvent,
 * which RaiseOnMouseMoveEvent forwards with the sender unchanged.
 */
namespace AxCWUIControlsLib
{
    public delegate void _DCWButtonEvents_MouseMoveEventHandler(object sender, _DCWButtonEvents_MouseMoveEvent e);

    public class _DCWButtonEvents_MouseMoveEvent : System.EventArgs
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        
        public _DCWButtonEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
