/*
 * Carries a binding's index, status, error code and message to handlers of AxCWButton's
 * CWBindingStatusUpdated event; the constructor only copies its arguments into the public fields.
 */
namespace AxCWUIControlsLib
{
    public delegate void _DCWButtonEvents_CWBindingStatusUpdatedEventHandler(object sender, _DCWButtonEvents_CWBindingStatusUpdatedEvent e);

    public class _DCWButtonEvents_CWBindingStatusUpdatedEvent : System.EventArgs
    {
        public short index;
        public int status;
        public int error;
        public string message;

        public _DCWButtonEvents_CWBindingStatusUpdatedEvent(short index, int status, int error, string message)
        {
            this.index = index;
            this.status = status;
            this.error = error;
            this.message = message;
        }
    }
}
