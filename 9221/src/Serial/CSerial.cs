/*
 * Drives the instrument's handshake over an MSComm serial port. A command is framed as STX, text,
 * LF, ETX, then the device's ACK or NAK is awaited and answered with EOT. Only then is a reply
 * collected up to ETX, or up to EOT if the device declines. A received reply is confirmed with
 * ACK. Failures are ORed as bit flags into one error code shared by all steps: each public
 * transfer clears it first, and GetErrorString later turns it into localized text naming the
 * current command or port. A port must be opened before transfers, and CheckIsPortOpen opens it
 * through the global instance if it never was.
 */
using System;
using System.Windows.Forms;

namespace Serial
{
	/// <summary>
	/// Summary description for SerialCommunication.
	/// Please note: All data is exchanged in 8N1 format.
	/// </summary>

	public class CSerial
	{
		// Control codes:
		private const byte STX=0x02;    // Start text
		private const byte ETX=0x03;    // End of text
		private const byte ENQ=0x05;    // Request to send
		private const byte ACK=0x06;    // Acknowledge successfull receive
		private const byte NAK=0x15;    // Negative acknowledgement
		private const byte LF=0x0A;     // End of line
		private const byte EOT=0x04;    // End of transmission
		private const byte NUL=0x00;

		// Serial communication error codes:
		private const int DEVICE_SENDS_NAK          =0x0004;
		/// <summary>
		/// Each error code, like the one above, is a single bit, so several failures can be held at
		/// once; a NAK plus a request timeout gives 0x0004|0x0020 = 0x0024.
		/// </summary>
		private const int DEVICE_SENDS_EOT          =0x0008;
		private const int REQUEST_TIMEOUT_OCCURED   =0x0020;
		private const int RESPONSE_TIMEOUT_OCCURED  =0x0040;
		private const int PORT_NOT_AVAILABLE        =0x0200;
		private const int PORT_ALREADY_OPEN         =0x0400;
		private const int PORT_SETTINGS_INCORRECT   =0x0800;

		//
		// class members
		private MSCommLib.MSComm RsPort;     // serial port object
		private bool bolPortOpen=false;      // flag port state
		private bool bolPortSettingsInit=false; // flag port has been initialized
		/// <summary>
		/// Accumulates bits during a transfer and is cleared only by ResetSerialError or by
		/// OpenPort.
		/// </summary>
		private int intErrorCode=0x0000;    // place to store last error
		/// <summary>
		/// Milliseconds of silence allowed while waiting for ACK or NAK; the timer restarts
		/// whenever bytes arrive, so it bounds the gap between bytes, not the total wait.
		/// </summary>
		private long lngRequestTimeout=1000; // communication timeout for request
		/// <summary>
		/// Same rule for the reply; SendReceiveCommand raises it temporarily for one command.
		/// </summary>
		private long lngResponseTimeout=1000; // communication timeout for response
		private byte bytCommPortId=0x0001;   // port id
		/// <summary>
		/// Set by SendMessage so error texts can quote it; it keeps its value after the transfer
		/// ends.
		/// </summary>
		private string strCurrentCommand=""; // currently send command

		/// <summary>
		/// Get information about the last error that has ocurred.
		/// '\n' will be used to seperate different errors if more than one error is present.
		/// </summary>
		/// <param name="bolDetailDescription">If 'true' a detailed description of the error is provided.</param>
		/// <returns>String that contains the error description.</returns>
		public string GetErrorString(bool bolDetailDescription)
		{
			// Each set bit appends its message in a fixed order; any separation between messages
			// must come from the message texts themselves, and an error code of zero yields an
			// empty string.
			string strRetVal="";

			// detect errors
			if((intErrorCode & DEVICE_SENDS_NAK)==DEVICE_SENDS_NAK)
			{
				if (bolDetailDescription)
				{
					// A NAK to a command containing "PRID! " gets a detailed message without the
					// command text; every other NAK quotes the command.
					if (strCurrentCommand.IndexOf("PRID! ")>=0)
						strRetVal+=_9221.CGlobal.Lang.Get(8000);
					else
						strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8001),this.strCurrentCommand);
				}
				else
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8002),this.strCurrentCommand);
			}
			if((intErrorCode & DEVICE_SENDS_EOT)==DEVICE_SENDS_EOT)
			{
				if (bolDetailDescription)
				{
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8003),this.strCurrentCommand);
				}
				else
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8004),this.strCurrentCommand);
			}
			if((intErrorCode & REQUEST_TIMEOUT_OCCURED)==REQUEST_TIMEOUT_OCCURED)
			{
				if (bolDetailDescription)
				{
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8005),this.strCurrentCommand);
				}
				else
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8006),this.strCurrentCommand);
			}
			if((intErrorCode & RESPONSE_TIMEOUT_OCCURED)==RESPONSE_TIMEOUT_OCCURED)
			{
				if (bolDetailDescription)
				{
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8007),this.strCurrentCommand);
				}
				else
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8008),this.strCurrentCommand);
			}
			if((intErrorCode & PORT_NOT_AVAILABLE)==PORT_NOT_AVAILABLE)
			{
				if (bolDetailDescription)
				{
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8009),this.bytCommPortId.ToString());
				}
				else 
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8010),this.bytCommPortId.ToString());

			}
			if((intErrorCode & PORT_ALREADY_OPEN)==PORT_ALREADY_OPEN)
			{
				if (bolDetailDescription)
				{
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8011),this.bytCommPortId.ToString());
				}
				else
					strRetVal+=string.Format(_9221.CGlobal.Lang.Get(8012),this.bytCommPortId.ToString());
			}
			// This message has no placeholder, so neither the command nor the port number is
			// inserted.
			if((intErrorCode & PORT_SETTINGS_INCORRECT)==PORT_SETTINGS_INCORRECT)
			{
				if (bolDetailDescription)
				{
					strRetVal+=_9221.CGlobal.Lang.Get(8013);
				}
				else
					strRetVal+=_9221.CGlobal.Lang.Get(8014);
			}
			return(strRetVal);
		}

		/// <summary>
		/// Open port according to the settings in the global CRegistry object .
		/// </summary>
		/// <returns>Was the port openend successfully?</returns>
		public bool OpenMyPort()
		{
			// initialize
			MyRegistry.CRegistry crtReg=new MyRegistry.CRegistry();
			// These defaults are used when the registry holds no stored value: port 1 at 9600
			// baud.
			byte bytPort=0x01;
			bool rv=false;
			int intBaudRate=9600;

			// When already open, the method returns at once without rereading the registry.
			if (this.bolPortOpen)
				return(true);

			// Opening goes through the global instance with 8 data bits, no parity and 1 stop bit;
			// any exception, from the registry read or elsewhere, is swallowed and reported as
			// false.
			try
			{
				// get port setting saved in setup	
				bytPort=(byte)crtReg.GetSetupValueHKCU("Settings","ComPort",(Int32)bytPort);    // com port number
				// The port number read above is cast to byte in an unchecked context, so a stored
				// 257 becomes 1.
				intBaudRate=crtReg.GetSetupValueHKCU("Settings","Baudrate",(Int32)intBaudRate);       // baudrate
				// Open port
				rv=_9221.CGlobal.GlobalSerial.OpenPort(bytPort,intBaudRate,8,0,1); // default port settings: 9600bps, 8 data bits, no parity, 1 stop bit
			}
			catch{}
			// rv stays false if an exception occurred before OpenPort returned.
			return(rv);
		}

		/// <summary>
		/// Open the given port.
		/// </summary>
		/// <param name="bytCommPort">The port number (must be within 1...16).</param>
		/// <param name="intBaudrate">Common values are 9600, 14400, 19200, 38400 and 57600.</param>
		/// <param name="bytDataBits">Data bits count. Common value: 8.</param>
		/// <param name="bytParity">Parity. Common value: 0 (= none).</param>
		/// <param name="bytStopBits">Stop bits. Common value: 1</param>
		/// <returns>Was the port openend successfully?</returns>
		public bool OpenPort(byte bytCommPort,int intBaudrate,byte bytDataBits,byte bytParity, byte bytStopBits)
		{
			string strParity="";
			string strSettings="";

			// Errors are cleared so the result reflects only this open attempt.
			this.intErrorCode=0x0000;  // reset error

			// Parity codes 0, 1 and 2 map to the MSComm letters n, o and e; any other value fails
			// before a port object is created.
			switch (bytParity)
			{
				case 0: // none
					strParity="n";
					break;
				case 1: // odd
					strParity="o";
					break;
				case 2:
					strParity="e";
					break;
				default:
					this.intErrorCode|=PORT_SETTINGS_INCORRECT;
					return(false);
			}

			// create MSComm object
			this.ClosePort();
			this.RsPort=new MSCommLib.MSCommClass(); 								// create object
			try
			{
				// open port
				this.bytCommPortId=bytCommPort;
				this.RsPort.CommPort = (short)this.bytCommPortId;					// set port number 
				// The settings string has the form baud,parity,databits,stopbits; OpenMyPort's
				// call (9600, 8, 0, 1) yields "9600,n,8,1".
				strSettings=intBaudrate.ToString()+","+strParity+","+bytDataBits.ToString()+","+bytStopBits.ToString();
				this.RsPort.Settings = strSettings;	// 115200,n,8,1
				// A port the new object already reports as open is closed first, then opened with
				// the new settings.
				if(this.RsPort.PortOpen==true)
					this.RsPort.PortOpen=false;
				this.RsPort.PortOpen = true;  									
				// bolPortSettingsInit stays true after ClosePort, so CheckIsPortOpen later reopens
				// this object instead of rereading the registry.
				this.bolPortOpen=true;
				this.bolPortSettingsInit=true;
			}
			catch
			{
				// If the control did not keep the settings string as given, the settings are
				// blamed; otherwise the port itself is reported as unavailable.
				if (!strSettings.Equals(this.RsPort.Settings.ToString()))
					this.intErrorCode|=PORT_SETTINGS_INCORRECT;  // port settings incorrect
				else
					this.intErrorCode|=PORT_NOT_AVAILABLE;       // port is not available
				this.bolPortOpen=false;
				return(false);
			}
			return(true);
		}

		/// <summary>
		/// Set the timeout in milliseconds that is used when communication with a device 
		/// outside the outPACK server. See 'SendReceiveCommand', 'SendCommand' and 'GetMessage'.
		/// </summary>
		/// <param name="intTimoMilliSeconds">Timeout in milliseconds.</param>
		public void SetRequestTimeout(int intTimoMilliSeconds)
		{
			// Stored as given and read by SendMessage on every loop pass.
			this.lngRequestTimeout=intTimoMilliSeconds;
		}

		/// <summary>
		/// Set the timeout in milliseconds that is used when communication with a device 
		/// outside the outPACK server. See 'SendReceiveCommand', 'SendCommand' and 'GetMessage'.
		/// </summary>
		/// <param name="intTimoMilliSeconds">Timeout in milliseconds.</param>
		public void SetResponseTimeout(int intTimoMilliSeconds)
		{
			// Read by GetMessage on every loop pass.
			this.lngResponseTimeout=intTimoMilliSeconds;
		}

		/// <summary>
		/// Returns the timeout that is used when communication with a device 
		/// outside outPACK server. See 'SendReceiveCommand' and 'GetMessage'.
		/// </summary>
		/// <returns>Timeout in milliseconds.</returns>
		public long GetRequestTimeout()
		{
			return(this.lngRequestTimeout);
		}

		/// <summary>
		/// Returns the timeout that is used when communication with a device 
		/// outside outPACK server. See 'GetMessage'.
		/// </summary>
		/// <returns>Timeout in milliseconds.</returns>
		public long GetResponseTimeout()
		{
			return(this.lngResponseTimeout);
		}

		/// <summary>
		/// Closes the port and destroys the MSComm object.
		/// </summary>
		/// <returns>Was the port closed successfully?</returns>
		public bool ClosePort()
		{
            // The port is closed only when the flag says it is open; the method returns true
            // either way.
            if (this.bolPortOpen)
            {
                this.bolPortOpen = false;
                RsPort.PortOpen = false;
            }
			return(true);
		}

		/// <summary>
		/// Detects if the port is open.
		/// </summary>
		/// <returns>Is this port open?</returns>
		public bool IsPortOpen()
		{
			return(this.bolPortOpen);
		}

		/// <summary>
		/// Detects if the port is still open.
		/// </summary>
		/// <returns>Is this port still open?</returns>
		public bool CheckIsPortOpen()
		{
			// A set flag is trusted without querying the control.
			if (!this.bolPortOpen)
			{
				// The port was never opened successfully, so the global instance opens it from the
				// registry settings, and this instance's flag is reported.
				if (!this.bolPortSettingsInit)
				{
					// re-open port
					_9221.CGlobal.GlobalSerial.OpenMyPort();
					return(this.bolPortOpen);
				}

				// check if port still open
				try
				{
					// The port was opened before and closed since, so the existing MSComm object
					// is reopened; if that throws, the flag is refreshed from the control and
					// false is returned.
					RsPort.PortOpen=true;
					bolPortOpen=true;
				}
				catch // port not open
				{
					bolPortOpen=RsPort.PortOpen;
					return(false);
				}				
			}
			return(true);
		}

		/// <summary>
		/// Transmit a ASCII-string over the port.<br></br> 
		/// The strings must not contain a '\n' or '\r' character. Also, it must not exceed 24 characters in length. 
		/// If more than one command is required these have to be separated with a comma (',') sign.
		/// See: 'SendReceiveCommand', 'SendCommand'.
		/// </summary>
		/// <param name="strMessage">String to be transmitted.</param>
		/// <returns>Was the message successfully transmitted?</returns>
		private bool SendMessage(string strMessage)
		{
			// create object
			MyTimer.CTimer objTimer=new MyTimer.CTimer();
			// initialize
			string strRcvStr="";

			// flags for receiving
			bool bolACK=false,bolNAK=false;
			bool bolTimeout=false;

			// bytes to search...
			Char[] strACK=new Char[1];
			Char[] strNAK=new Char[1];
			strACK[0]=(char)ACK; 
			strNAK[0]=(char)NAK; 
			
			// Recorded before the port check, so a failed send still leaves this command for
			// GetErrorString.
			strCurrentCommand=strMessage;

			// Check port is open
			if (!CheckIsPortOpen())
				return(false);   // Port not open

			// Reading Input drains bytes left from earlier exchanges, so a stale ACK or NAK is not
			// counted for this command; the text is discarded next.
			strRcvStr+=this.RsPort.Input; // Clear buffer

			// Send command through serial port
			strRcvStr="";
			// For example "ID?" goes out as 0x02, 'I', 'D', '?', 0x0A, 0x03.
			RsPort.Output=(((char)STX).ToString()+strMessage+((char)LF).ToString()+((char)ETX).ToString());

			// look for answer
			objTimer.StartTimer();

			// Wait for ACK, NAK or read timeout
			while ((!bolTimeout)&&((!bolACK)&&(!bolNAK)))
			{
				if(this.RsPort.InBufferCount>0)
				{
					// Restarting on each arrival measures the timeout from the last received byte.
					objTimer.StartTimer();
					strRcvStr+=RsPort.Input;   // get all chars received
				}

				// Check timeout
				bolTimeout=objTimer.GetElapsedMilliseconds() > this.lngRequestTimeout;
	
				// check for ACK or NAK
				bolACK=(strRcvStr.LastIndexOfAny(strACK)>=0);
				// The whole accumulated input is searched, so an ACK or NAK anywhere counts, and
				// both flags can become true in the same pass.
				bolNAK=(strRcvStr.LastIndexOfAny(strNAK)>=0);
				// Pumps the Windows Forms message loop so the UI keeps responding during this busy
				// wait; other UI events can therefore run before the method returns.
				System.Windows.Forms.Application.DoEvents();
			}

			// detect errors
			if (bolNAK)
				this.intErrorCode|=DEVICE_SENDS_NAK;
			// A NAK and a timeout can both be recorded; success needs an ACK with no NAK and no
			// timeout.
			if (bolTimeout)
				this.intErrorCode|=REQUEST_TIMEOUT_OCCURED;
			if (!bolTimeout)
			{
				if ((bolACK)&&(!bolNAK))
					return(true);
			}

			return(false);
		}

		/// <summary>
		/// Send an ACSII character.<br></br> 
		/// Valid values are: STX,ETX,EOT,ACK and NAK. Also, LF is allowed.
		/// </summary>
		/// <param name="bytSign">Character to transmit.</param>
		/// <returns>Was the character successfully transmitted?</returns>
		private bool SendChar(byte bytSign)
		{
			// check port
			if (!CheckIsPortOpen())
				return(false);

			// send
			RsPort.Output=((char)bytSign).ToString();
			// Success is reported as soon as the byte is handed to the control; no reply is
			// awaited.
			return(true);
		}

		/// <summary>
		/// Receive a ASCII-string over the port.<br></br> 
		/// The maximum length is 2048 bytes.
		/// See:'SendReceiveCommand'.
		/// </summary>
		/// <param name="strResponse">The string being received.</param>
		/// <returns>Was a message being received successfully?</returns>
		private bool GetMessage(out string strResponse)
		{
			MyTimer.CTimer objTimer=new MyTimer.CTimer();
			// flags
			bool bolEOT=false,bolETX=false;
			bool bolTimeout=false;
			Char[] strETX=new Char[1];
			Char[] strEOT=new Char[1];
			strETX[0]=(char)ETX; strEOT[0]=(char)EOT; 
			// Assigned before the port check, so callers get an empty string rather than null when
			// the port is closed.
			strResponse="";

			// check port
			if (!CheckIsPortOpen())
				return(false);

			// receive
			objTimer.StartTimer();
			// Collects until ETX ends the reply or EOT signals that the device declined, using the
			// same timer restart as SendMessage with lngResponseTimeout.
			while ((!bolTimeout)&&((!bolETX)&&(!bolEOT)))
			{
				if(this.RsPort.InBufferCount>0)
				{
					objTimer.StartTimer();
					strResponse+=RsPort.Input;
				}
				bolTimeout=objTimer.GetElapsedMilliseconds() > lngResponseTimeout;
				bolETX=(strResponse.LastIndexOfAny(strETX)>=0);
				bolEOT=(strResponse.LastIndexOfAny(strEOT)>=0);
				Application.DoEvents();
			}
			// The raw reply, control bytes included, stays in strResponse; SendReceiveCommandI
			// strips them.
			if (bolEOT)
				this.intErrorCode|=DEVICE_SENDS_EOT;
			if (bolTimeout)
				this.intErrorCode|=RESPONSE_TIMEOUT_OCCURED;
			if (!bolTimeout)
			{
				if ((bolETX)&&(!bolEOT))
					return(true);
			}
			return(false);
		}

		/// <summary>
		/// Transmit a command and receive the response.<br></br> 
		/// Commands shall not exceed 24 characters and must not include a '\n' or '\r'.<br></br>
		/// Outpack commands must not include 'PRID!'. 
		/// Serial port respond timeout is set to 30sec if Comand is SEPR? otherwise the current timeout is used.
		/// </summary>
		/// <param name="strRequest">The request string.</param>
		/// <param name="strResponse">The response string.</param>
		/// <returns>Was the command succussfully sent and response received?</returns>
		public bool SendReceiveCommand(string strRequest,out string strResponse)
		{
			// Saved so the raised timeout is undone after a failed transfer as well as after a
			// successful one.
			long intOrgResponseTimeout=lngResponseTimeout;

			// The match ignores case but must be exact: "sepr?" also gets 30000 ms, while
			// "SEPR?,X" does not.
			if (strRequest.ToUpper()=="SEPR?")
				lngResponseTimeout=30000;

			bool bolReturn=SendReceiveCommandI(strRequest, out strResponse);

			lngResponseTimeout=intOrgResponseTimeout;
			return(bolReturn);
		}

		/// <summary>
		/// Transmit a command and receive the response.<br></br> 
		/// Commands shall not exceed 24 characters and must not include a '\n' or '\r'.<br></br>
		/// Outpack commands must not include 'PRID!'.
		/// </summary>
		/// <param name="strRequest">The request string.</param>
		/// <param name="strResponse">The response string.</param>
		/// <returns>Was the command succussfully sent and response received?</returns>
		private bool SendReceiveCommandI(string strRequest,out string strResponse)
		{
			strResponse="";
			// Earlier errors are cleared so the equality test below sees only this transfer's
			// bits.
			ResetSerialError();
			if (!this.SendMessage(strRequest))
				return(false);
			// immediatly respond with EOT
			if (!this.SendChar(EOT))
				return(false);
			
			// receive response
			if(!this.GetMessage(out strResponse))
			{
				// A retry happens once, and only when EOT is the sole error; EOT together with a
				// response timeout is 0x0048, which does not match, so the call fails at once.
				if (this.intErrorCode==DEVICE_SENDS_EOT)
				{
					ResetSerialError();
					if (!this.SendMessage(strRequest))
						return(false);
					// immediatly respond with EOT
					if (!this.SendChar(EOT))
						return(false);
					// The second attempt is final: a further EOT or timeout returns false with its
					// bits set.
					if(!this.GetMessage(out strResponse))
						return(false);
				}
				else
					return(false);
			}

			// acknowledge to device that message was successfully received
			if (!this.SendChar(ACK))
				return(false);

			// filter protocol bytes
			strResponse=strResponse.Replace(((char)ACK).ToString(),"");
			// These removals, with the ACK removal above, strip control bytes wherever they occur;
			// STX "12.5" LF ETX becomes "12.5".
			strResponse=strResponse.Replace(((char)STX).ToString(),"");
			strResponse=strResponse.Replace(((char)ETX).ToString(),"");
			strResponse=strResponse.Replace(((char)EOT).ToString(),"");
			strResponse=strResponse.Replace(((char)LF).ToString(),"");
			return(true);
		}

		/// <summary>
		/// Transmit a command to the device.<br></br> 
		/// Commands shall not exceed 24 characters and must not include a '\n' or '\r'.
		/// </summary>
		/// <param name="strMessage">Message to send.</param>
		/// <returns>Was the command succussfully sent?</returns>
		public bool SendCommand(string strMessage)
		{
			// After ACK and EOT no reply is awaited; a reply the device sends stays in the input
			// buffer until the next SendMessage drains it.
			ResetSerialError();
			if (!this.SendMessage(strMessage))
				return(false);
			// immediatly respond with EOT
			if (!this.SendChar(EOT))
				return(false);
			return(true);
		}
		
		/// <summary>
		/// Reset the error code.
		/// </summary>
		public void ResetSerialError()
		{
			this.intErrorCode=0x0000;
		}

		/// <summary>
		/// Get the error code which contains errors ocurred during the last transmission.
		/// </summary>
		/// <returns>The error code.</returns>
		public int GetSerialError()
		{
			return(this.intErrorCode);
		}

		/// <summary>
		/// Closes a port still open when the object is collected; if ClosePort already ran, the
		/// cleared flag makes this call do nothing.
		/// </summary>
		~CSerial()
		{
			// allow win resource management to delete port handle if user forgot to do so
			this.ClosePort();
		}
	}
}
