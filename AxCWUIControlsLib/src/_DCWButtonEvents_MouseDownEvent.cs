/*
 * Carries button, shift, x and y from a mouse press to handlers of AxCWButton's MouseDownEvent;
 * the constructor copies each argument into a public field.
 */
namespace AxCWUIControlsLib
{
    public delegate void _DCWButtonEvents_MouseDownEventHandler(object sender, _DCWButtonEvents_MouseDownEvent e);

    public class _DCWButtonEvents_MouseDownEvent : System.EventArgs
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCWButtonEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
