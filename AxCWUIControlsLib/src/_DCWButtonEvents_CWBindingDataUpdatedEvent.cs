/*
 * Carries a binding's index, data and an ignore flag to handlers of AxCWButton's
 * CWBindingDataUpdated event, which hands one instance to every subscriber.
 */
namespace AxCWUIControlsLib
{
    using System.Windows.Forms;

    public delegate void _DCWButtonEvents_CWBindingDataUpdatedEventHandler(object sender, _DCWButtonEvents_CWBindingDataUpdatedEvent e);

    public class _DCWButtonEvents_CWBindingDataUpdatedEvent : System.EventArgs
    {
        public short index;
        public CWUIControlsLib.CWData data;
        /// <summary>
        /// Writable, so a change made by one handler is seen by the handlers after it.
        /// </summary>
        public bool ignore = false;

        public _DCWButtonEvents_CWBindingDataUpdatedEvent(short index, CWUIControlsLib.CWData data, bool ignore)
        {
            this.index = index;
            this.data = data;
            this.ignore = ignore;
        }
    }
}
