namespace AxCWUIControlsLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Wrapper class for the ActiveX control type AxCWUIControlsLib.AxCWButton
    /// </summary>
    [DefaultProperty("_Value"), System.ComponentModel.DesignTimeVisibleAttribute(true), DefaultEvent("ValueChanged"), AxHost.Clsid("{d940e4be-6079-11ce-88cb-0020af6845f6}")]
	public class AxCWButton : AxHost
	{
        /// <summary>
        /// Typed view of the hosted ActiveX object. It stays null until AttachInterfaces succeeds,
        /// so every member that uses it checks for null first.
        /// </summary>
        private CWUIControlsLib._DCWButton ocx = null;
        /// <summary>
        /// Receives the COM events and forwards them to the Raise methods. It is created only in
        /// CreateSink.
        /// </summary>
        private AxCWButtonEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Connection-point link between the ActiveX control and eventMulticaster. DetachSink
        /// disconnects it, and it stays null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// The CLSID string passed to the base constructor must match the AxHost.Clsid attribute on
        /// the class, or the host creates a different control.
        /// </summary>
        public AxCWButton() 
			: base("d940e4be-6079-11ce-88cb-0020af6845f6")
		{
            // Routes the designer's About box command to AboutBox. That method throws while the
            // ActiveX object is not attached.
            base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}
		
		/// <summary>
		/// The Enabled property pass through for the embedded control.
		/// </summary>
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
		override public bool Enabled
		{
			get
			{
				// Until the control is created and its properties are valid, the getter reports
				// the managed value. This keeps the designer and early layout code working without
				// the ActiveX object.
				return ocx != null && this.PropsValid() ? ocx.Enabled : base.Enabled;
			}
			set
			{
                // The managed value is set first, so it still holds the setting when no ActiveX
                // object exists yet. It is pushed to the control once one is attached.
                base.Enabled = value;
                if (ocx != null)
                    ocx.Enabled = value;
			}
		}
		
		/// <summary>
		/// A property representing the variable font.
		/// </summary>
		[ComAliasName("CWUIControlsLib.IFontDisp"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-512)]
		override public System.Drawing.Font Font
		{
			get
			{
				// The COM font is converted to a managed Font, with the same fallback to the
				// managed value as Enabled.
				return ocx != null && this.PropsValid() ? AxHost.GetFontFromIFont(ocx.Font) : base.Font;
			}
			set
			{
                // As with Enabled, the managed font is stored even when ocx is null, so the
                // setting is not lost before attachment.
                base.Font = value;
                if (ocx != null)
                    ocx.Font = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
				}
			}
			
		/// <summary>
		/// The BackColor property pass through for the embedded control.
		/// </summary>
		[ComAliasName("System.UInt32"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501)]
		override public Color BackColor
		{
			get
			{
				// The OLE colour is converted to a managed Color. Before the control exists, the
				// managed BackColor is returned.
				return ocx != null && this.PropsValid() ? AxHost.GetColorFromOleColor(ocx.BackColor) : base.BackColor;
			}
			set
			{
                // The managed value is updated first so it survives while ocx is null.
                base.BackColor = value;
                if (ocx != null)
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
				}
			}
			
		/// <summary>
		/// A property to set the button mode.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual CWUIControlsLib.CWButtonModes Mode
		{
			get
			{
				// From here on, members have no managed fallback. Any access before the ActiveX
				// object is attached throws InvalidActiveXStateException, naming the member and
				// the access kind.
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Mode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Mode;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Mode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Mode = value;
			}
		}
			
		/// <summary>
		/// A string property for the button caption.
		/// </summary>
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-518)]
		public virtual string Caption
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Caption;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Caption = value;
			}
		}
			
		/// <summary>
		/// A boolean value property for the button.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual bool Value
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Value;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Value = value;
			}
		}
			
		/// <summary>
		/// A boolean value property for the button.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0)]
		public virtual bool _Value
		{
			// Bound to DISPID 0, the control's default member, and declared as the DefaultProperty
			// of the class. The getter and setter read and write ocx._Value, not ocx.Value.
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx._Value;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertySet);
                ocx._Value = value;
			}
		}
			
		/// <summary>
		/// A string property to be displayed when the button is on.
		/// </summary>
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
		public virtual string OnText
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OnText", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OnText;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OnText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OnText = value;
			}
		}
			
		/// <summary>
		/// A string property to be displayed when the button is off.
		/// </summary>
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
		public virtual string OffText
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OffText", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OffText;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OffText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OffText = value;
			}
		}
			
		/// <summary>
		/// A property containing the color for the button when it is on.
		/// </summary>
		[ComAliasName("System.UInt32"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
		public virtual Color OnColor
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OnColor", AxHost.ActiveXInvokeKind.PropertyGet);
				// Colour properties are stored as OLE colours on the control. They are converted
				// on every get and set, so each read returns a new Color value.
				return AxHost.GetColorFromOleColor(ocx.OnColor);
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OnColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OnColor = AxHost.GetOleColorFromColor(value);
			}
		}
			
		/// <summary>
		/// A property containing the color for the button when it is off
		/// </summary>
		[ComAliasName("System.UInt32"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
		public virtual Color OffColor
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OffColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.OffColor);
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OffColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OffColor = AxHost.GetOleColorFromColor(value);
			}
		}
			
		/// <summary>
		/// A property containing the color for the string to be displayed when the button is on.
		/// </summary>
		[ComAliasName("System.UInt32"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
		public virtual Color OnTextColor
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OnTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.OnTextColor);
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OnTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OnTextColor = AxHost.GetOleColorFromColor(value);
			}
		}
			
		/// <summary>
		/// A property containing the color for the string to be displayed when the button is off.
		/// </summary>
		[ComAliasName("System.UInt32"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
		public virtual Color OffTextColor
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OffTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.OffTextColor);
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OffTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OffTextColor = AxHost.GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// A property containing the color of the caption.
		/// </summary>
		[ComAliasName("System.UInt32"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
		public virtual Color CaptionColor
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CaptionColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.CaptionColor);
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CaptionColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CaptionColor = AxHost.GetOleColorFromColor(value);
			}
		}
			
		/// <summary>
		/// A property containing a picture object to be displayed when the button is on.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
		public virtual CWUIControlsLib.CWPictureDisp OnImage
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OnImage", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OnImage;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OnImage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OnImage = value;
			}
		}
			
		/// <summary>
		/// A property containing a picture object to be displayed when the button is off.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
		public virtual CWUIControlsLib.CWPictureDisp OffImage
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OffImage", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OffImage;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("OffImage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OffImage = value;
			}
		}
			
		/// <summary>
		/// A boolean value property specifying whether the button should change into 
    /// a new state every time the value is changed, or only when the
    /// button is released.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
		public virtual bool ImmediateUpdates
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ImmediateUpdates", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImmediateUpdates;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ImmediateUpdates", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ImmediateUpdates = value;
			}
		}
			
		/// <summary>
		/// Specifies how the control indicates that it has input focus.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
		public virtual CWUIControlsLib.CWShowFocusModes ShowFocusMode
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ShowFocusMode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ShowFocusMode;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ShowFocusMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowFocusMode = (CWUIControlsLib.CWShowFocusModes)value;
			}
		}

		/// <summary>
		/// Exposed as CtlBackgroundImage because the name BackgroundImage is already used by
		/// Control. It maps to the control's own BackgroundImage.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14), Browsable(false)]
		public virtual CWUIControlsLib.CWPictureDisp CtlBackgroundImage
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CtlBackgroundImage", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BackgroundImage;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CtlBackgroundImage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BackgroundImage = value;
			}
		}
			
		/// <summary>
		/// A property to use windowless controls or not.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
		public virtual bool Windowless
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Windowless", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Windowless;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Windowless", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Windowless = value;
			}
		}
			
		/// <summary>
		/// A property of the control's internal status.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-525)]
		public virtual int ReadyState
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadyState", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadyState;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadyState", AxHost.ActiveXInvokeKind.PropertySet);
                // Writes go straight to the control. The wrapper does not check whether the value
                // is valid.
                ocx.ReadyState = value;
			}
		}
		/// <summary>
		/// A property to specify what type of keyboard shortcuts the windowless control
    /// will respond to.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
		public virtual CWUIControlsLib.CWKeyboardModes KeyboardMode
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("KeyboardMode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.KeyboardMode;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("KeyboardMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.KeyboardMode = (CWUIControlsLib.CWKeyboardModes)value;
			}
		}
			
		/// <summary>
		/// A property to access the control's binding object.  
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(277), Browsable(false)]
		public virtual CWUIControlsLib.CWBindings CWBindings
		{
			// Read-only. No setter exists, and the returned binding object belongs to the ActiveX
			// control.
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CWBindings", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CWBindings;
			}
		}
			
		/// <summary>
		/// Raised when the status of an attempted binding call has changed.
		/// </summary>
		public event _DCWButtonEvents_CWBindingStatusUpdatedEventHandler CWBindingStatusUpdated;
			
		/// <summary>
		/// Raised when some new data is available in the binding object.
		/// </summary>
		public event _DCWButtonEvents_CWBindingDataUpdatedEventHandler CWBindingDataUpdated;
			
		/// <summary>
		/// Raised to signal a change in the readyState property.
		/// </summary>
		public event EventHandler ReadyStateChange;
			
		/// <summary>
		/// Raised when the mouse is pressed down over the control.
		/// </summary>
		public event _DCWButtonEvents_MouseDownEventHandler MouseDownEvent;
			
		/// <summary>
		/// Raised when the mouse is released OVER THIS CONTROL.
		/// </summary>
		public event _DCWButtonEvents_MouseUpEventHandler MouseUpEvent;
			
		/// <summary>
		/// Raised when the mouse is moved over the control.
		/// </summary>
		public event _DCWButtonEvents_MouseMoveEventHandler MouseMoveEvent;
			
		/// <summary>
		/// Raised when a key is pressed with this control having focus.
		/// </summary>
		public event _DCWButtonEvents_KeyPressEventHandler KeyPressEvent;
			
		/// <summary>
		/// Raised when a key is "released" with this control having focus.
		/// </summary>
		public event _DCWButtonEvents_KeyUpEventHandler KeyUpEvent;
			
		/// <summary>
		/// Raised when a key is "pressed down" with this control having focus.
		/// </summary>
		public event _DCWButtonEvents_KeyDownEventHandler KeyDownEvent;
			
		/// <summary>
		/// Raised when user double clicks the mouse over the control.
		/// </summary>
		public event EventHandler DblClick;
			
		/// <summary>
		/// Raised when the mouse is pressed down and then released quickly over the control.
		/// </summary>
		public event EventHandler ClickEvent;
			
		/// <summary>
		/// Raised whenever the value of the button changes.
		/// </summary>
		public event _DCWButtonEvents_ValueChangedEventHandler ValueChanged;
			
		// inline methods
		
		/// <summary>
		/// Forces immediate redraw of the control.
		/// </summary>
		public virtual void CtlRefresh()
		{
			// Named CtlRefresh so it does not hide Control.Refresh. It calls the ActiveX Refresh
			// method instead.
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Refresh();
		}	
			
		/// <summary>
		/// Provides an image (typically to be used in a preview) of how this control will look at the current moment in time.
		/// </summary>
		public virtual System.Drawing.Image ControlImage()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ControlImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The COM picture is converted to a managed Image.
			return AxHost.GetPictureFromIPicture(ocx.ControlImage());
		}	
			
		/// <summary>
		/// Gets a CWImage object used for the particular 'off' style.
		/// </summary>
		public virtual CWUIControlsLib.CWImage OffImages(object item)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("OffImages", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The item argument is passed through unchecked. What keys are valid is up to the
			// ActiveX control.
			return ocx.OffImages(item);
		}	
			
		/// <summary>
		/// Gets a CWImage object used for the particular 'on' style.
		/// </summary>
		public virtual CWUIControlsLib.CWImage OnImages(object item)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("OnImages", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.OnImages(item);
		}	
			
		/// <summary>
		/// Exports the current style to a file.
		/// </summary>
		public virtual void ExportStyle(string fileName)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ExportStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ExportStyle(fileName);
		}	
			
		/// <summary>
		/// Imports a style file (from ExportStyle above).
		/// </summary>
		public virtual void ImportStyle(string fileName)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ImportStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ImportStyle(fileName);
		}	
			
		/// <summary>
		/// Shows about box
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		public virtual void SetBuiltinStyle(CWUIControlsLib.CWButtonStyles style)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetBuiltinStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetBuiltinStyle(style);
		}
			
		/// <summary>
		/// Called by AxHost after the control is created. Any failure is swallowed, which leaves
		/// cookie null and means no events are forwarded.
		/// </summary>
		protected override void CreateSink() 
		{
			// The multicaster must exist before the cookie is created, because the connection
			// point hands events to it.
			try 
			{
                // Create an instance of our event multicaster for our events from the contained ActiveX control.
                eventMulticaster = new AxCWButtonEventMulticaster(this);

                // Hook in the data connection between our event multicaster and the contained ActiveX controls connection points for event/communication.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CWUIControlsLib._DCWButtonEvents));
			} 
			catch(Exception)
			{
			}
		}
			
		/// <summary>
		/// Exceptions are swallowed, including the NullReferenceException thrown when CreateSink
		/// never set cookie.
		/// </summary>
		protected override void DetachSink() 
		{
			try 
			{
                // Disconnect the communication data path between our event multicaster and the contained ActiveX control.
                cookie.Disconnect();
			} 
			catch(Exception)
			{
			}
		}
			
		/// <summary>
		/// A failed cast leaves ocx null without an error here. Later member calls then throw
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces() 
		{
			try 
			{
                // Assign the managed ocx with the actual contained ocx object.
                ocx = (CWUIControlsLib._DCWButton)this.GetOcx();
			} 
			catch(Exception)
			{
			}
		}
			
		/// <summary>
		/// The null check prevents a NullReferenceException when no client has subscribed. The
		/// sender passed in is forwarded unchanged.
		/// </summary>
		internal void RaiseOnCWBindingStatusUpdated (object sender, _DCWButtonEvents_CWBindingStatusUpdatedEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (CWBindingStatusUpdated != null)
                CWBindingStatusUpdated(sender, e);
		}
			
		internal void RaiseOnCWBindingDataUpdated (object sender, _DCWButtonEvents_CWBindingDataUpdatedEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (CWBindingDataUpdated != null)
                CWBindingDataUpdated(sender, e);
		}
			
		internal void RaiseOnReadyStateChange (object sender, EventArgs e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (ReadyStateChange != null)
                ReadyStateChange(sender, e);
		}
			
		internal void RaiseOnMouseDownEvent (object sender, _DCWButtonEvents_MouseDownEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (MouseDownEvent != null)
                MouseDownEvent(sender, e);
		}
			
		internal void RaiseOnMouseUpEvent (object sender, _DCWButtonEvents_MouseUpEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (MouseUpEvent != null)
                MouseUpEvent(sender, e);
		}
			
		internal void RaiseOnMouseMoveEvent (object sender, _DCWButtonEvents_MouseMoveEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (MouseMoveEvent != null)
                MouseMoveEvent(sender, e);
		}
			
		internal void RaiseOnKeyPressEvent (object sender, _DCWButtonEvents_KeyPressEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (KeyPressEvent != null)
                KeyPressEvent(sender, e);
		}
			
		internal void RaiseOnKeyUpEvent (object sender, _DCWButtonEvents_KeyUpEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (KeyUpEvent != null)
                KeyUpEvent(sender, e);
		}
			
		internal void RaiseOnKeyDownEvent (object sender, _DCWButtonEvents_KeyDownEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (KeyDownEvent != null)
                KeyDownEvent(sender, e);
		}
			
		internal void RaiseOnDblClick (object sender, EventArgs e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (DblClick != null)
                DblClick(sender, e);
		}
			
		internal void RaiseOnClickEvent (object sender, EventArgs e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (ClickEvent != null)
                ClickEvent(sender, e);
		}
			
		internal void RaiseOnValueChanged (object sender, _DCWButtonEvents_ValueChangedEvent e)
		{
            // Call the wrapper classes event, and pass it on to the client.
            if (ValueChanged != null)
                ValueChanged(sender, e);
		}
	}
}
