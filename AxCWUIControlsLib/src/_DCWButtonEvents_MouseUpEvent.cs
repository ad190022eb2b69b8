/*
 * Carries button, shift, x and y from a mouse release to handlers of AxCWButton's MouseUpEvent;
 * its fields match the MouseDown and MouseMove arguments in name and type.
 */
namespace AxCWUIControlsLib
{
    public delegate void _DCWButtonEvents_MouseUpEventHandler(object sender, _DCWButtonEvents_MouseUpEvent e);

    public class _DCWButtonEvents_MouseUpEvent : System.EventArgs
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        
        public _DCWButtonEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
