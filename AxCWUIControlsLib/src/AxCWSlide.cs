/*
 * Puts an ActiveX control, created by AxHost from the CLSID below, on a Windows Forms surface and
 * publishes its notifications as .NET events. Code elsewhere in the assembly fires an event by
 * calling the matching internal RaiseOn method, which hands the sender and argument object to the
 * subscribed handlers without changing them.
 */
namespace AxCWUIControlsLib
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Wrapper class for the ActiveX control type AxCWUIControlsLib.AxCWSlide, with the events
    /// that AxCWSlideEventMulticaster raises on it. The CLSID follows the numbering of the
    /// control's interfaces (events interface + 1), as for AxCWNumEdit.
    /// </summary>
    [AxHost.Clsid("{d940e4cb-6079-11ce-88cb-0020af6845f6}")]
    public class AxCWSlide : AxHost
    {
        /// <summary>
        /// The base constructor creates the hosted control from this CLSID string, so it has to
        /// name the same GUID as the Clsid attribute above.
        /// </summary>
        public AxCWSlide()
            : base("d940e4cb-6079-11ce-88cb-0020af6845f6")
        {
        }

        /// <summary>
        /// Each event field stays null until a handler subscribes, and the RaiseOn methods rely on
        /// that to tell whether anyone is listening.
        /// </summary>
        public event _DCWSlideEvents_CWBindingStatusUpdatedEventHandler CWBindingStatusUpdated;
        public event _DCWSlideEvents_CWBindingDataUpdatedEventHandler CWBindingDataUpdated;
        public event _DCWSlideEvents_PointerValueCommittedEventHandler PointerValueCommitted;
        /// <summary>
        /// These are named with an Event suffix so they do not collide with Control's inherited
        /// mouse and key events, whose delegate types differ.
        /// </summary>
        public event _DCWSlideEvents_MouseUpEventHandler MouseUpEvent;
        public event _DCWSlideEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DCWSlideEvents_MouseDownEventHandler MouseDownEvent;
        public event _DCWSlideEvents_KeyUpEventHandler KeyUpEvent;
        public event _DCWSlideEvents_KeyPressEventHandler KeyPressEvent;
        /// <summary>
        /// These three pass plain EventArgs, because their notifications bring no extra values.
        /// </summary>
        public event EventHandler ReadyStateChange;
        public event _DCWSlideEvents_KeyDownEventHandler KeyDownEvent;
        public event EventHandler DblClick;
        public event EventHandler ClickEvent;
        public event _DCWSlideEvents_PointerValueChangedEventHandler PointerValueChanged;

        /// <summary>
        /// The null test skips the call when there are no subscribers. Otherwise every handler gets
        /// the same sender and e in subscription order, so later handlers see changes earlier ones
        /// made to e, and an exception thrown by one handler ends the call and skips the rest.
        /// </summary>
        internal void RaiseOnCWBindingStatusUpdated(object sender, _DCWSlideEvents_CWBindingStatusUpdatedEvent e)
        {
            if (CWBindingStatusUpdated != null)
                CWBindingStatusUpdated(sender, e);
        }

        internal void RaiseOnCWBindingDataUpdated(object sender, _DCWSlideEvents_CWBindingDataUpdatedEvent e)
        {
            if (CWBindingDataUpdated != null)
                CWBindingDataUpdated(sender, e);
        }

        internal void RaiseOnPointerValueCommitted(object sender, _DCWSlideEvents_PointerValueCommittedEvent e)
        {
            if (PointerValueCommitted != null)
                PointerValueCommitted(sender, e);
        }

        internal void RaiseOnMouseUpEvent(object sender, _DCWSlideEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
                MouseUpEvent(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DCWSlideEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null)
                MouseMoveEvent(sender, e);
        }

        internal void RaiseOnMouseDownEvent(object sender, _DCWSlideEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null)
                MouseDownEvent(sender, e);
        }

        internal void RaiseOnKeyUpEvent(object sender, _DCWSlideEvents_KeyUpEvent e)
        {
            if (KeyUpEvent != null)
                KeyUpEvent(sender, e);
        }

        internal void RaiseOnKeyPressEvent(object sender, _DCWSlideEvents_KeyPressEvent e)
        {
            if (KeyPressEvent != null)
                KeyPressEvent(sender, e);
        }

        internal void RaiseOnReadyStateChange(object sender, EventArgs e)
        {
            if (ReadyStateChange != null)
                ReadyStateChange(sender, e);
        }

        internal void RaiseOnKeyDownEvent(object sender, _DCWSlideEvents_KeyDownEvent e)
        {
            if (KeyDownEvent != null)
                KeyDownEvent(sender, e);
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (DblClick != null)
                DblClick(sender, e);
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (ClickEvent != null)
                ClickEvent(sender, e);
        }

        /// <summary>
        /// This follows the same rule as the RaiseOn methods above: with no subscriber it returns
        /// without effect.
        /// </summary>
        internal void RaiseOnPointerValueChanged(object sender, _DCWSlideEvents_PointerValueChangedEvent e)
        {
            if (PointerValueChanged != null)
                PointerValueChanged(sender, e);
        }
    }
}
