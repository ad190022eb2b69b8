/*
 * Runs a measurement session against a device on the shared serial port. A UI timer drives Messen,
 * which spaces reads by the configured cycle and asks the trigger object whether each reading
 * belongs to the run. Messen calls MesswertAuslesen to send pending reset and limit commands and
 * query DIME?, then plots the value, updates labels, axes and limit lines and can append a
 * spreadsheet row. Start reads settings from the registry, opens the port and reads program,
 * station and serial number. Stop, or the trigger's end condition, closes the spreadsheet.
 * Quitting never closes at once: a second timer waits until a measuring tick has seen the stop
 * flag, then DialogBeenden saves settings, may restore the original limits and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using MyTimer;
using MyFormat;
using MyRegistry;
using MyMeasTrigger;

namespace _9221
{
	/// <summary>
	/// Zusammenfassung für frmMeas.
	/// </summary>
	public class frmMeas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Minimum and maximum as reported by the device in fields 7 and 8 of the DIME? reply, not
		/// computed here; replaced on every successful read.
		/// </summary>
		private double dblMinWert=0;
		private double dblMaxWert=0;
		/// <summary>
		/// Upper and lower evaluation limits last read from the device (fields 4 and 3); written
		/// into each spreadsheet row.
		/// </summary>
		private double dblSOGW=0;
		private double dblSUGW=0;
		/// <summary>
		/// Currently visible X window in seconds, kept so MesswertAuslesen can decide when to shift
		/// it.
		/// </summary>
		private double dblMomentanerGraphMinWert=0;
		private double dblMomentanerGraphMaxWert=0;
		/// <summary>
		/// Width of the visible X window in seconds; overwritten from MeasurementDisplayedSeconds
		/// on every start.
		/// </summary>
		private double dblAngezeigteSekundenX=10;
		/// <summary>
		/// When true the X window slides with every reading; when false it jumps a whole window
		/// once time passes its right edge.
		/// </summary>
		private bool bolVerfolgenderGraf=false;
		private string strUnit="";
		
		/// <summary>
		/// Evaluation code from field 6 of DIME?, replaced by localized text when it is "0", "1" or
		/// "2"; that text is what the spreadsheet row records.
		/// </summary>
		private string strBewertung="";
		private double dblTaraWert=0;
		/// <summary>
		/// Pending-request flags: buttons and limit controls set them, and MesswertAuslesen sends
		/// the matching command and clears a flag only on success, so a failed send is retried on
		/// the next read.
		/// </summary>
		private bool bolResetMinwert=false;
		private bool bolResetMaxwert=false;
		private bool bolUntererGrenzwertEinstellen=false;
		private bool bolObererGrenzwertEinstellen=false;
		/// <summary>
		/// True only while a spreadsheet file is open for the current run; cleared whenever it is
		/// closed.
		/// </summary>
		private bool bolExcelSpeichern=false;

		private string  strStationsname="";
		private string strProgrammname="";
		private string strSeriennummer="";
		/// <summary>
		/// Minimum spacing between reads in milliseconds; the same value becomes the polling timer
		/// interval at start.
		/// </summary>
		private long lngTimerIntervalMilliseconds=0;

		/// <summary>
		/// Y-axis range of the current run; only ever widened, and reset to the first accepted
		/// value of a run.
		/// </summary>
		private double dblGraphYMin=0;
		private double dblGraphYMax=0;
		private System.Windows.Forms.Timer timMessen;
		/// <summary>
		/// Re-entry guard for Messen; DialogBeenden also refuses to close while it is set.
		/// </summary>
		private bool bolMessenTickAktiv=false;
		/// <summary>
		/// bolMessenGestartet stays true after Stop until a tick passes through the stopped branch
		/// of Messen; the quit path waits for that.
		/// </summary>
		private bool bolMessenGestartet=false;
		private bool bolMessenGestoppt=true;
		private bool bolDialogBeendet=false;
		private System.Drawing.Icon icnStoppuhrCache=null;
		private System.Drawing.Icon icnGrenzwertCache=null;


		/// <summary>
		/// elapsedTime timestamps readings from the first accepted value on; timer measures the gap
		/// since the last read for the cycle check.
		/// </summary>
		private MyTimer.CTimer elapsedTime=new MyTimer.CTimer();	
		private MyTimer.CTimer timer=new MyTimer.CTimer();
		private MyFormat.CFormat format=new MyFormat.CFormat();	
		private CExcel excel=new CExcel();	
		private MyMeasTrigger.CMeasTrigger meastrigger=new MyMeasTrigger.CMeasTrigger();
		private  MyRegistry.CRegistry reg= new MyRegistry.CRegistry();
		/// <summary>
		/// ushort counters; Messen ends the run once the total exceeds 65500, so they never reach
		/// the 65535 limit. shoAnzahlMesswerte==0 marks the first accepted reading.
		/// </summary>
		private ushort shoAnzahlMesswerte=0;
		private ushort shoAnzahlMesswerteGesamt=0;
		private bool bolZeigeObereUntereGrenze=true;
		private bool bolZeigeMinMaxWert=true;
		/// <summary>
		/// Set by any change of a limit control; DialogBeenden uses it to decide whether to restore
		/// the limits captured at the first read.
		/// </summary>
		private bool bolNeueGrenzwerte=false;
		private double dblOriginalObererGrenzwert=0;
		private double dblOriginalUntererGrenzwert=0;
		/// <summary>
		/// Set once the first DIME? reply has supplied the original limits; limit commands are not
		/// sent before that.
		/// </summary>
		private bool bolOriginaleGrenzwerteEingelesen=false;

		private System.Windows.Forms.Button cmdQuit;
		private System.Windows.Forms.Label labTaraWert;
		private System.Windows.Forms.Label labMinWert;
		private System.Windows.Forms.Label labMaxWert;
		private System.Windows.Forms.Label labMessWert;
		private System.Windows.Forms.NumericUpDown numMessWert;
		private System.Windows.Forms.NumericUpDown numTaraWert;
		private System.Windows.Forms.GroupBox grpMesswerte;
		private System.Windows.Forms.GroupBox grpBewertung;
		private System.Windows.Forms.Label labBewertung;
		private System.Windows.Forms.TextBox txtZuGross;
		private System.Windows.Forms.TextBox txtZuKlein;
		private System.Windows.Forms.Button cmdResetMinwert;
		private System.Windows.Forms.Button cmdResetMaxwert;
		private System.Windows.Forms.Label labObererGrenzwert;
		private System.Windows.Forms.Label labUntererGrenzwert;
		private System.Windows.Forms.Label labEinheitObererGrenzwert;
		private System.Windows.Forms.Label labEinheitUntererGrenzwert;
		private System.Windows.Forms.NumericUpDown numObererGrenzwert;
		private System.Windows.Forms.NumericUpDown numUntererGrenzwert;
		private System.Windows.Forms.Button cmdOptionen;
		private System.Windows.Forms.Button cmdPanParameterizeHelp;
		private System.Windows.Forms.Label labMaxWertWert;
		private System.Windows.Forms.Label labMinWertWert;
		private System.Windows.Forms.Label labTaraWertWert;
		private System.Windows.Forms.Label labMessWertWert;
		private System.Windows.Forms.Timer timFormQuit;
		private System.Windows.Forms.PictureBox picStatischeBewertung;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkMessungSpeichern;
		private System.Windows.Forms.Button cmdMessungStoppen;
		public System.Windows.Forms.Button cmdMessungStarten;
		private AxCWUIControlsLib.AxCWGraph cwGraph;
		/// <summary>
		/// Last mode shown by the animation; starts at 0, which no VideoMode member uses, so the
		/// first non-Stop mode always opens its clip.
		/// </summary>
		private byte bytVideoMode=0;
		private System.Windows.Forms.Label labAnzahlMesswerteWert;
		private System.Windows.Forms.Label labAnzahlMesswerte;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel stbStatusStart;
		private System.Windows.Forms.StatusBarPanel stbStatusStopp;
		private System.Windows.Forms.Label labMessStatus;
		private AxMSComCtl2.AxAnimation aniVideo;
		private System.Windows.Forms.Label labStatischeBewertung;

		#region VideoMode
		/// <summary>
		/// Values start at 1 so none of them equals the initial bytVideoMode of 0.
		/// </summary>
		private enum VideoMode
		{
			Stop=1,
			Measuring=2,
			Stopping=3,
			Error=4
		}
		#endregion

		#region Konstruktor und Destruktor
		public frmMeas()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if (icnStoppuhrCache!=null) icnStoppuhrCache.Dispose();
				if (icnGrenzwertCache!=null) icnGrenzwertCache.Dispose();
			}
			base.Dispose( disposing );
		}


		#endregion

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMeas));
			this.timMessen = new System.Windows.Forms.Timer(this.components);
			this.grpMesswerte = new System.Windows.Forms.GroupBox();
			this.cmdResetMaxwert = new System.Windows.Forms.Button();
			this.cmdResetMinwert = new System.Windows.Forms.Button();
			this.labMaxWertWert = new System.Windows.Forms.Label();
			this.labMinWertWert = new System.Windows.Forms.Label();
			this.labTaraWertWert = new System.Windows.Forms.Label();
			this.labMessWertWert = new System.Windows.Forms.Label();
			this.labMaxWert = new System.Windows.Forms.Label();
			this.labMinWert = new System.Windows.Forms.Label();
			this.labTaraWert = new System.Windows.Forms.Label();
			this.labMessWert = new System.Windows.Forms.Label();
			this.cmdQuit = new System.Windows.Forms.Button();
			this.numMessWert = new System.Windows.Forms.NumericUpDown();
			this.numTaraWert = new System.Windows.Forms.NumericUpDown();
			this.grpBewertung = new System.Windows.Forms.GroupBox();
			this.labStatischeBewertung = new System.Windows.Forms.Label();
			this.picStatischeBewertung = new System.Windows.Forms.PictureBox();
			this.numUntererGrenzwert = new System.Windows.Forms.NumericUpDown();
			this.numObererGrenzwert = new System.Windows.Forms.NumericUpDown();
			this.labEinheitUntererGrenzwert = new System.Windows.Forms.Label();
			this.labUntererGrenzwert = new System.Windows.Forms.Label();
			this.labEinheitObererGrenzwert = new System.Windows.Forms.Label();
			this.labObererGrenzwert = new System.Windows.Forms.Label();
			this.txtZuKlein = new System.Windows.Forms.TextBox();
			this.txtZuGross = new System.Windows.Forms.TextBox();
			this.labBewertung = new System.Windows.Forms.Label();
			this.cmdOptionen = new System.Windows.Forms.Button();
			this.cmdPanParameterizeHelp = new System.Windows.Forms.Button();
			this.timFormQuit = new System.Windows.Forms.Timer(this.components);
			this.chkMessungSpeichern = new System.Windows.Forms.CheckBox();
			this.cmdMessungStoppen = new System.Windows.Forms.Button();
			this.cmdMessungStarten = new System.Windows.Forms.Button();
			this.cwGraph = new AxCWUIControlsLib.AxCWGraph();
			this.labAnzahlMesswerteWert = new System.Windows.Forms.Label();
			this.labAnzahlMesswerte = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.stbStatusStart = new System.Windows.Forms.StatusBarPanel();
			this.stbStatusStopp = new System.Windows.Forms.StatusBarPanel();
			this.labMessStatus = new System.Windows.Forms.Label();
			this.aniVideo = new AxMSComCtl2.AxAnimation();
			this.grpMesswerte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMessWert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTaraWert)).BeginInit();
			this.grpBewertung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUntererGrenzwert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numObererGrenzwert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cwGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatusStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatusStopp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aniVideo)).BeginInit();
			this.SuspendLayout();
			// 
			// timMessen
			// 
			this.timMessen.Enabled = true;
			this.timMessen.Interval = 50;
			this.timMessen.Tick += new System.EventHandler(this.timMessen_Tick);
			// 
			// grpMesswerte
			// 
			this.grpMesswerte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpMesswerte.Controls.Add(this.cmdResetMaxwert);
			this.grpMesswerte.Controls.Add(this.cmdResetMinwert);
			this.grpMesswerte.Controls.Add(this.labMaxWertWert);
			this.grpMesswerte.Controls.Add(this.labMinWertWert);
			this.grpMesswerte.Controls.Add(this.labTaraWertWert);
			this.grpMesswerte.Controls.Add(this.labMessWertWert);
			this.grpMesswerte.Controls.Add(this.labMaxWert);
			this.grpMesswerte.Controls.Add(this.labMinWert);
			this.grpMesswerte.Controls.Add(this.labTaraWert);
			this.grpMesswerte.Controls.Add(this.labMessWert);
			this.grpMesswerte.Location = new System.Drawing.Point(8, 274);
			this.grpMesswerte.Name = "grpMesswerte";
			this.grpMesswerte.Size = new System.Drawing.Size(330, 128);
			this.grpMesswerte.TabIndex = 1;
			this.grpMesswerte.TabStop = false;
			this.grpMesswerte.Text = "Messwerte";
			// 
			// cmdResetMaxwert
			// 
			this.cmdResetMaxwert.Location = new System.Drawing.Point(264, 88);
			this.cmdResetMaxwert.Name = "cmdResetMaxwert";
			this.cmdResetMaxwert.Size = new System.Drawing.Size(56, 24);
			this.cmdResetMaxwert.TabIndex = 5;
			this.cmdResetMaxwert.Text = "Reset";
			this.cmdResetMaxwert.Click += new System.EventHandler(this.cmdResetMaxwert_Click);
			// 
			// cmdResetMinwert
			// 
			this.cmdResetMinwert.Location = new System.Drawing.Point(264, 64);
			this.cmdResetMinwert.Name = "cmdResetMinwert";
			this.cmdResetMinwert.Size = new System.Drawing.Size(56, 24);
			this.cmdResetMinwert.TabIndex = 4;
			this.cmdResetMinwert.Text = "Reset";
			this.cmdResetMinwert.Click += new System.EventHandler(this.cmdResetMinwert_Click);
			// 
			// labMaxWertWert
			// 
			this.labMaxWertWert.Location = new System.Drawing.Point(104, 96);
			this.labMaxWertWert.Name = "labMaxWertWert";
			this.labMaxWertWert.Size = new System.Drawing.Size(144, 16);
			this.labMaxWertWert.TabIndex = 11;
			// 
			// labMinWertWert
			// 
			this.labMinWertWert.Location = new System.Drawing.Point(104, 72);
			this.labMinWertWert.Name = "labMinWertWert";
			this.labMinWertWert.Size = new System.Drawing.Size(144, 16);
			this.labMinWertWert.TabIndex = 10;
			// 
			// labTaraWertWert
			// 
			this.labTaraWertWert.Location = new System.Drawing.Point(104, 48);
			this.labTaraWertWert.Name = "labTaraWertWert";
			this.labTaraWertWert.Size = new System.Drawing.Size(144, 16);
			this.labTaraWertWert.TabIndex = 9;
			// 
			// labMessWertWert
			// 
			this.labMessWertWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labMessWertWert.Location = new System.Drawing.Point(104, 24);
			this.labMessWertWert.Name = "labMessWertWert";
			this.labMessWertWert.Size = new System.Drawing.Size(144, 16);
			this.labMessWertWert.TabIndex = 8;
			// 
			// labMaxWert
			// 
			this.labMaxWert.AutoSize = true;
			this.labMaxWert.Location = new System.Drawing.Point(24, 96);
			this.labMaxWert.Name = "labMaxWert";
			this.labMaxWert.Size = new System.Drawing.Size(71, 16);
			this.labMaxWert.TabIndex = 7;
			this.labMaxWert.Text = "Maximalwert:";
			// 
			// labMinWert
			// 
			this.labMinWert.AutoSize = true;
			this.labMinWert.Location = new System.Drawing.Point(24, 72);
			this.labMinWert.Name = "labMinWert";
			this.labMinWert.Size = new System.Drawing.Size(68, 16);
			this.labMinWert.TabIndex = 5;
			this.labMinWert.Text = "Minimalwert:";
			// 
			// labTaraWert
			// 
			this.labTaraWert.AutoSize = true;
			this.labTaraWert.Location = new System.Drawing.Point(24, 48);
			this.labTaraWert.Name = "labTaraWert";
			this.labTaraWert.Size = new System.Drawing.Size(52, 16);
			this.labTaraWert.TabIndex = 3;
			this.labTaraWert.Text = "Tarawert:";
			// 
			// labMessWert
			// 
			this.labMessWert.AutoSize = true;
			this.labMessWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labMessWert.Location = new System.Drawing.Point(24, 24);
			this.labMessWert.Name = "labMessWert";
			this.labMessWert.Size = new System.Drawing.Size(58, 16);
			this.labMessWert.TabIndex = 1;
			this.labMessWert.Text = "Messwert:";
			// 
			// cmdQuit
			// 
			this.cmdQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdQuit.Location = new System.Drawing.Point(586, 405);
			this.cmdQuit.Name = "cmdQuit";
			this.cmdQuit.Size = new System.Drawing.Size(80, 24);
			this.cmdQuit.TabIndex = 9;
			this.cmdQuit.Text = "Beenden";
			this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
			// 
			// numMessWert
			// 
			this.numMessWert.Location = new System.Drawing.Point(120, 32);
			this.numMessWert.Name = "numMessWert";
			this.numMessWert.Size = new System.Drawing.Size(112, 20);
			this.numMessWert.TabIndex = 12;
			// 
			// numTaraWert
			// 
			this.numTaraWert.DecimalPlaces = 6;
			this.numTaraWert.Location = new System.Drawing.Point(120, 56);
			this.numTaraWert.Maximum = new decimal(new int[] {
																 32000,
																 0,
																 0,
																 0});
			this.numTaraWert.Minimum = new decimal(new int[] {
																 32000,
																 0,
																 0,
																 -2147483648});
			this.numTaraWert.Name = "numTaraWert";
			this.numTaraWert.ReadOnly = true;
			this.numTaraWert.Size = new System.Drawing.Size(112, 20);
			this.numTaraWert.TabIndex = 13;
			// 
			// grpBewertung
			// 
			this.grpBewertung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBewertung.Controls.Add(this.labStatischeBewertung);
			this.grpBewertung.Controls.Add(this.picStatischeBewertung);
			this.grpBewertung.Controls.Add(this.numUntererGrenzwert);
			this.grpBewertung.Controls.Add(this.numObererGrenzwert);
			this.grpBewertung.Controls.Add(this.labEinheitUntererGrenzwert);
			this.grpBewertung.Controls.Add(this.labUntererGrenzwert);
			this.grpBewertung.Controls.Add(this.labEinheitObererGrenzwert);
			this.grpBewertung.Controls.Add(this.labObererGrenzwert);
			this.grpBewertung.Controls.Add(this.txtZuKlein);
			this.grpBewertung.Controls.Add(this.txtZuGross);
			this.grpBewertung.Controls.Add(this.labBewertung);
			this.grpBewertung.Location = new System.Drawing.Point(344, 274);
			this.grpBewertung.Name = "grpBewertung";
			this.grpBewertung.Size = new System.Drawing.Size(370, 128);
			this.grpBewertung.TabIndex = 3;
			this.grpBewertung.TabStop = false;
			this.grpBewertung.Text = "Bewertung";
			// 
			// labStatischeBewertung
			// 
			this.labStatischeBewertung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labStatischeBewertung.ForeColor = System.Drawing.Color.Blue;
			this.labStatischeBewertung.Location = new System.Drawing.Point(56, 56);
			this.labStatischeBewertung.Name = "labStatischeBewertung";
			this.labStatischeBewertung.Size = new System.Drawing.Size(208, 24);
			this.labStatischeBewertung.TabIndex = 26;
			this.labStatischeBewertung.Text = "Achtung: Statische Bewertung!";
			this.labStatischeBewertung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labStatischeBewertung.Visible = false;
			// 
			// picStatischeBewertung
			// 
			this.picStatischeBewertung.Image = ((System.Drawing.Image)(resources.GetObject("picStatischeBewertung.Image")));
			this.picStatischeBewertung.Location = new System.Drawing.Point(24, 56);
			this.picStatischeBewertung.Name = "picStatischeBewertung";
			this.picStatischeBewertung.Size = new System.Drawing.Size(24, 24);
			this.picStatischeBewertung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picStatischeBewertung.TabIndex = 25;
			this.picStatischeBewertung.TabStop = false;
			this.picStatischeBewertung.Visible = false;
			// 
			// numUntererGrenzwert
			// 
			this.numUntererGrenzwert.DecimalPlaces = 6;
			this.numUntererGrenzwert.Location = new System.Drawing.Point(112, 96);
			this.numUntererGrenzwert.Maximum = new decimal(new int[] {
																		 999999,
																		 0,
																		 0,
																		 0});
			this.numUntererGrenzwert.Minimum = new decimal(new int[] {
																		 999999,
																		 0,
																		 0,
																		 -2147483648});
			this.numUntererGrenzwert.Name = "numUntererGrenzwert";
			this.numUntererGrenzwert.Size = new System.Drawing.Size(88, 20);
			this.numUntererGrenzwert.TabIndex = 7;
			this.numUntererGrenzwert.ValueChanged += new System.EventHandler(this.numUntererGrenzwert_ValueChanged);
			// 
			// numObererGrenzwert
			// 
			this.numObererGrenzwert.DecimalPlaces = 6;
			this.numObererGrenzwert.Location = new System.Drawing.Point(112, 24);
			this.numObererGrenzwert.Maximum = new decimal(new int[] {
																		999999,
																		0,
																		0,
																		0});
			this.numObererGrenzwert.Minimum = new decimal(new int[] {
																		999999,
																		0,
																		0,
																		-2147483648});
			this.numObererGrenzwert.Name = "numObererGrenzwert";
			this.numObererGrenzwert.Size = new System.Drawing.Size(88, 20);
			this.numObererGrenzwert.TabIndex = 6;
			this.numObererGrenzwert.ValueChanged += new System.EventHandler(this.numObererGrenzwert_ValueChanged);
			// 
			// labEinheitUntererGrenzwert
			// 
			this.labEinheitUntererGrenzwert.Location = new System.Drawing.Point(208, 96);
			this.labEinheitUntererGrenzwert.Name = "labEinheitUntererGrenzwert";
			this.labEinheitUntererGrenzwert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitUntererGrenzwert.TabIndex = 22;
			// 
			// labUntererGrenzwert
			// 
			this.labUntererGrenzwert.AutoSize = true;
			this.labUntererGrenzwert.Location = new System.Drawing.Point(16, 96);
			this.labUntererGrenzwert.Name = "labUntererGrenzwert";
			this.labUntererGrenzwert.TabIndex = 21;
			this.labUntererGrenzwert.Text = "Unterer Grenzwert:";
			// 
			// labEinheitObererGrenzwert
			// 
			this.labEinheitObererGrenzwert.Location = new System.Drawing.Point(208, 24);
			this.labEinheitObererGrenzwert.Name = "labEinheitObererGrenzwert";
			this.labEinheitObererGrenzwert.Size = new System.Drawing.Size(70, 30);
			this.labEinheitObererGrenzwert.TabIndex = 19;
			// 
			// labObererGrenzwert
			// 
			this.labObererGrenzwert.AutoSize = true;
			this.labObererGrenzwert.Location = new System.Drawing.Point(16, 24);
			this.labObererGrenzwert.Name = "labObererGrenzwert";
			this.labObererGrenzwert.Size = new System.Drawing.Size(98, 16);
			this.labObererGrenzwert.TabIndex = 18;
			this.labObererGrenzwert.Text = "Oberer Grenzwert:";
			// 
			// txtZuKlein
			// 
			this.txtZuKlein.BackColor = System.Drawing.Color.Red;
			this.txtZuKlein.ForeColor = System.Drawing.Color.White;
			this.txtZuKlein.Location = new System.Drawing.Point(280, 96);
			this.txtZuKlein.Name = "txtZuKlein";
			this.txtZuKlein.Size = new System.Drawing.Size(72, 20);
			this.txtZuKlein.TabIndex = 16;
			this.txtZuKlein.Text = "zu klein";
			this.txtZuKlein.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtZuKlein.Visible = false;
			// 
			// txtZuGross
			// 
			this.txtZuGross.BackColor = System.Drawing.Color.Red;
			this.txtZuGross.ForeColor = System.Drawing.Color.White;
			this.txtZuGross.Location = new System.Drawing.Point(280, 24);
			this.txtZuGross.Name = "txtZuGross";
			this.txtZuGross.Size = new System.Drawing.Size(72, 20);
			this.txtZuGross.TabIndex = 15;
			this.txtZuGross.Text = "zu groß";
			this.txtZuGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtZuGross.Visible = false;
			// 
			// labBewertung
			// 
			this.labBewertung.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labBewertung.Location = new System.Drawing.Point(272, 48);
			this.labBewertung.Name = "labBewertung";
			this.labBewertung.Size = new System.Drawing.Size(80, 40);
			this.labBewertung.TabIndex = 14;
			this.labBewertung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdOptionen
			// 
			this.cmdOptionen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOptionen.Location = new System.Drawing.Point(498, 405);
			this.cmdOptionen.Name = "cmdOptionen";
			this.cmdOptionen.Size = new System.Drawing.Size(80, 24);
			this.cmdOptionen.TabIndex = 8;
			this.cmdOptionen.Text = "Optionen";
			this.cmdOptionen.Click += new System.EventHandler(this.cmdOptionen_Click);
			// 
			// cmdPanParameterizeHelp
			// 
			this.cmdPanParameterizeHelp.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmdPanParameterizeHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdPanParameterizeHelp.Image")));
			this.cmdPanParameterizeHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdPanParameterizeHelp.Location = new System.Drawing.Point(674, 405);
			this.cmdPanParameterizeHelp.Name = "cmdPanParameterizeHelp";
			this.cmdPanParameterizeHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdPanParameterizeHelp.TabIndex = 10;
			this.cmdPanParameterizeHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
			// 
			// timFormQuit
			// 
			this.timFormQuit.Interval = 500;
			this.timFormQuit.Tick += new System.EventHandler(this.timFormQuit_Tick);
			// 
			// chkMessungSpeichern
			// 
			this.chkMessungSpeichern.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.chkMessungSpeichern.Location = new System.Drawing.Point(296, 252);
			this.chkMessungSpeichern.Name = "chkMessungSpeichern";
			this.chkMessungSpeichern.Size = new System.Drawing.Size(168, 21);
			this.chkMessungSpeichern.TabIndex = 3;
			this.chkMessungSpeichern.Text = "Messung speichern";
			this.chkMessungSpeichern.CheckedChanged += new System.EventHandler(this.chkMessungSpeichern_CheckedChanged);
			// 
			// cmdMessungStoppen
			// 
			this.cmdMessungStoppen.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmdMessungStoppen.Enabled = false;
			this.cmdMessungStoppen.Location = new System.Drawing.Point(152, 245);
			this.cmdMessungStoppen.Name = "cmdMessungStoppen";
			this.cmdMessungStoppen.Size = new System.Drawing.Size(128, 23);
			this.cmdMessungStoppen.TabIndex = 2;
			this.cmdMessungStoppen.Text = "Messung Stoppen";
			this.cmdMessungStoppen.Click += new System.EventHandler(this.cmdMessungStoppen_Click);
			// 
			// cmdMessungStarten
			// 
			this.cmdMessungStarten.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmdMessungStarten.Location = new System.Drawing.Point(8, 245);
			this.cmdMessungStarten.Name = "cmdMessungStarten";
			this.cmdMessungStarten.Size = new System.Drawing.Size(136, 23);
			this.cmdMessungStarten.TabIndex = 1;
			this.cmdMessungStarten.Text = "Messung Starten";
			this.cmdMessungStarten.Click += new System.EventHandler(this.cmdMessungStarten_Click);
			// 
			// cwGraph
			// 
			this.cwGraph.Location = new System.Drawing.Point(8, 7);
			this.cwGraph.Name = "cwGraph";
			this.cwGraph.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("cwGraph.OcxState")));
			this.cwGraph.Size = new System.Drawing.Size(705, 229);
			this.cwGraph.TabIndex = 24;
			// 
			// labAnzahlMesswerteWert
			// 
			this.labAnzahlMesswerteWert.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labAnzahlMesswerteWert.AutoSize = true;
			this.labAnzahlMesswerteWert.Location = new System.Drawing.Point(656, 252);
			this.labAnzahlMesswerteWert.Name = "labAnzahlMesswerteWert";
			this.labAnzahlMesswerteWert.Size = new System.Drawing.Size(10, 16);
			this.labAnzahlMesswerteWert.TabIndex = 22;
			this.labAnzahlMesswerteWert.Text = "0";
			// 
			// labAnzahlMesswerte
			// 
			this.labAnzahlMesswerte.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labAnzahlMesswerte.AutoSize = true;
			this.labAnzahlMesswerte.Location = new System.Drawing.Point(520, 252);
			this.labAnzahlMesswerte.Name = "labAnzahlMesswerte";
			this.labAnzahlMesswerte.TabIndex = 25;
			this.labAnzahlMesswerte.Text = "Anzahl Messwerte:";
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 429);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.stbStatusStart,
																						  this.stbStatusStopp});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(720, 24);
			this.statusBar1.TabIndex = 27;
			this.statusBar1.Text = "stbStatusBar";
			// 
			// stbStatusStart
			// 
			this.stbStatusStart.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbStatusStart.Text = "Status";
			this.stbStatusStart.Width = 352;
			// 
			// stbStatusStopp
			// 
			this.stbStatusStopp.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbStatusStopp.Text = "Status";
			this.stbStatusStopp.Width = 352;
			// 
			// labMessStatus
			// 
			this.labMessStatus.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labMessStatus.AutoSize = true;
			this.labMessStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labMessStatus.ForeColor = System.Drawing.SystemColors.Control;
			this.labMessStatus.Location = new System.Drawing.Point(38, 407);
			this.labMessStatus.Name = "labMessStatus";
			this.labMessStatus.Size = new System.Drawing.Size(44, 18);
			this.labMessStatus.TabIndex = 28;
			this.labMessStatus.Text = "Status";
			// 
			// aniVideo
			// 
			this.aniVideo.Location = new System.Drawing.Point(9, 399);
			this.aniVideo.Name = "aniVideo";
			this.aniVideo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("aniVideo.OcxState")));
			this.aniVideo.Size = new System.Drawing.Size(28, 28);
			this.aniVideo.TabIndex = 29;
			// 
			// frmMeas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(720, 453);
			this.Controls.Add(this.labMessStatus);
			this.Controls.Add(this.labAnzahlMesswerteWert);
			this.Controls.Add(this.labAnzahlMesswerte);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.chkMessungSpeichern);
			this.Controls.Add(this.cmdMessungStoppen);
			this.Controls.Add(this.cmdMessungStarten);
			this.Controls.Add(this.cwGraph);
			this.Controls.Add(this.cmdPanParameterizeHelp);
			this.Controls.Add(this.cmdOptionen);
			this.Controls.Add(this.grpBewertung);
			this.Controls.Add(this.cmdQuit);
			this.Controls.Add(this.grpMesswerte);
			this.Controls.Add(this.aniVideo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(728, 480);
			this.Name = "frmMeas";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Testmessung";
			this.Resize += new System.EventHandler(this.frmMeas_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMeas_Closing);
			this.Load += new System.EventHandler(this.frmMeas_Load);
			this.grpMesswerte.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numMessWert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTaraWert)).EndInit();
			this.grpBewertung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUntererGrenzwert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numObererGrenzwert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cwGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatusStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatusStopp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aniVideo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Events

		/// <summary>
		/// Messen does UI work and serial round trips; the flag makes a tick that arrives while one
		/// is still running return at once.
		/// </summary>
		private void timMessen_Tick(object sender, System.EventArgs e)
		{
			if (bolMessenTickAktiv)	// verhindert 2. Aufruf des Ticks waehrend Aktualisierung
				return;
			bolMessenTickAktiv=true;
			Messen();
			bolMessenTickAktiv=false;
		}

		private void Messen() 
		{
			// Once the quit timer runs, the measuring timer is switched off after this tick;
			// DialogBeenden refuses to close while timMessen is still enabled.
			if (timFormQuit.Enabled) timMessen.Enabled=false;

			stbStatusStart.Text=meastrigger.GetStatusBarStartTrigger();

			// Stopped branch: resets animation and status display and clears bolMessenGestartet,
			// the signal timFormQuit_Tick waits for before closing.
			if (bolMessenGestoppt)
			{
				SetVideoMode(VideoMode.Stop);
				stbStatusStart.Icon=null;	//Bild fuer Startkriterium ausblenden
				stbStatusStopp.Icon=null;	//Bild fuer Stoppkriterium ausblenden
				
				labMessStatus.Text="";
				labMessStatus.ForeColor=System.Drawing.Color.Black;
				
				stbStatusStart.Text=String.Format(CGlobal.Lang.Get(3719),CGlobal.Lang.Get(3703));
				bolMessenGestartet=false;
				return;
			}

			// Ends the run when the trigger reports its stop condition or the total count exceeds
			// 65500. The single | evaluates MessenBeendet on every tick. Setting bolMessenGestoppt
			// before the click makes the next tick take the stopped branch; the click closes the
			// spreadsheet and restores the buttons.
			if ((meastrigger.MessenBeendet())|shoAnzahlMesswerteGesamt>65500)
			{
				SetVideoMode(VideoMode.Stop);
				stbStatusStart.Icon=null;	//Bild fuer Startkriterium ausblenden
				stbStatusStopp.Icon=null;	//Bild fuer Stoppkriterium ausblenden
				
				labMessStatus.Text="";
				labMessStatus.ForeColor=System.Drawing.Color.Black;
				
				stbStatusStart.Text=String.Format(CGlobal.Lang.Get(3719),CGlobal.Lang.Get(3703));
				stbStatusStopp.Text=CGlobal.Lang.Get(3721);
				bolMessenGestoppt=true;
				cmdMessungStoppen.PerformClick();	// Click aufrufen
				return;
			}
			

			// Skips the tick while the cycle time has not passed, but only while the start trigger
			// is on; otherwise every tick reads. Example: cycle 150 ms, 120 ms since the last
			// read, trigger on → return; at 160 ms the read proceeds.
			if (  (timer.GetElapsedMilliseconds()<lngTimerIntervalMilliseconds)  &  (meastrigger.StartTriggerEin()==true) )	// Wenn die voreingestellte Zeit noch nicht verstrichen ist
			{
				return;
			}
			// Restarted before the read, so the next gap is measured from the start of this read.
			timer.StartTimer();

			string strMesswert="";
			double dblTimestamp=0;
			double dblMesswert=0;


			// An Messtrigger vorbeigewischt:
			// Nur messen, wenn die voreingestellte Zeit verstrichen ist
			
			bool bolSuccess=MesswertAuslesen(out strMesswert);
			if (bolSuccess==true)
			{
				// Puffer ist aufgefuellt, freikommunizieren
        
				// Timestamp holen
				// ---------------
				dblTimestamp=(Convert.ToDouble(elapsedTime.GetElapsedMilliseconds()))/1000;
				dblMesswert=Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(strMesswert));

				// The trigger gets the timestamp truncated to whole seconds (2.7 s becomes 2).
				// Rejected readings still update labels, axes and lines below, but are not
				// plotted, counted or saved.
				if (meastrigger.MessenOk((int)dblTimestamp, dblMesswert)==true)
				{
					SetVideoMode(VideoMode.Measuring);
					labMessStatus.Text=CGlobal.Lang.Get(3720);
					labMessStatus.ForeColor=System.Drawing.Color.Green;
					try
					{
						// Stopwatch icon takes precedence over threshold icon; errors while
						// loading, such as a missing icon file, are swallowed so plotting goes on.
						if (meastrigger.GetStatusStopTriggerStopwatch()==true)
						{
							stbStatusStopp.Icon=LadeIcon(ref icnStoppuhrCache, "Stopwatch.ico");
						}
						else if (meastrigger.GetStatusStopTriggerThreshold()==true)
						{
							stbStatusStopp.Icon=LadeIcon(ref icnGrenzwertCache, "Threshold.ico");
						}
						else
						{
							stbStatusStopp.Icon=null;	//Bild fuer Stoppkriterium ausblenden
						}
					}
					catch{}
					
					// First accepted value: Y range starts at it, the trigger start time is
					// recorded and elapsedTime restarts, so the plot begins near t=0 however long
					// the start trigger waited.
					if (shoAnzahlMesswerte==0)	// Erster Messwert	
					{
						stbStatusStart.Text=meastrigger.GetStatusBarStartTrigger();
						stbStatusStart.Icon=null;	//Bild fuer Startkriterium ausblenden
						dblGraphYMin=dblMesswert;
						dblGraphYMax=dblMesswert;
						meastrigger.SetMessungStartZeit();
						elapsedTime.StartTimer();	// Starte Timer fuer die Messzeit
						dblTimestamp=(Convert.ToDouble(elapsedTime.GetElapsedMilliseconds()))/1000;
					}
					else if (shoAnzahlMesswerte==1)	// Zweiter Messwert	
					{
						// The stop-trigger status is shown from the second accepted reading on.
						stbStatusStopp.Text=meastrigger.GetStatusBarStoppTrigger();
					}
					shoAnzahlMesswerte++;
					shoAnzahlMesswerteGesamt++;
					labAnzahlMesswerteWert.Text=Convert.ToString(shoAnzahlMesswerteGesamt);

					cwGraph.ChartXvsY(dblTimestamp, dblMesswert, true);
					// The header is written once, before the first row, using station, serial
					// number, program and unit from the start; each row carries the values of the
					// latest DIME? reply.
					if (bolExcelSpeichern)
					{
						if (shoAnzahlMesswerteGesamt==1)
						{
							excel.ExcelCreateStandardEntry(strStationsname, strSeriennummer, strProgrammname, strUnit);
						}
						excel.AddNewDataColumn(dblTimestamp, dblMesswert, dblTaraWert, dblMinWert, dblMaxWert, dblSOGW, dblSUGW, strBewertung);
					}
				}
				else
				{
					if (meastrigger.GetStatusStartTriggerStopwatch()==true)
					{
						stbStatusStart.Icon=LadeIcon(ref icnStoppuhrCache, "Stopwatch.ico");
					}
					else if (meastrigger.GetStatusStartTriggerThreshold()==true)
					{
						stbStatusStart.Icon=LadeIcon(ref icnGrenzwertCache, "Threshold.ico");
					}
					else
					{
						stbStatusStart.Icon=null;	//Bild fuer Startkriterium ausblenden
					}
				}

				labMessWertWert.Text=format.FormatSystemDoubleStringDecimals(dblMesswert.ToString())+" "+strUnit;
				labMinWertWert.Text=format.FormatSystemDoubleStringDecimals(dblMinWert.ToString())+" "+strUnit;
				labMaxWertWert.Text=format.FormatSystemDoubleStringDecimals(dblMaxWert.ToString())+" "+strUnit;
				labTaraWertWert.Text=format.FormatSystemDoubleStringDecimals(dblTaraWert.ToString())+" "+strUnit;
				// The range grows from the current value to include shown limits and min/max, then
				// is padded by 10% of its span, or by 1 when the span is zero. Example: value 5,
				// limits 2 and 12 → pad 1 → 1..13; value 5 alone → 4..6.
				double dblTemp1=dblMesswert;
				double dblTemp2=dblMesswert;

				if (bolZeigeObereUntereGrenze)
				{
					if ((double)numUntererGrenzwert.Value<dblTemp1) 
						dblTemp1=(double)numUntererGrenzwert.Value;
					if ((double)numObererGrenzwert.Value>dblTemp2) 
						dblTemp2=(double)numObererGrenzwert.Value;
				}

				if (bolZeigeMinMaxWert == true)
				{
					if (dblMinWert<dblTemp1) dblTemp1=dblMinWert;
					if (dblMaxWert>dblTemp2) dblTemp2=dblMaxWert;
				}

				double dblFaktor;
				if (dblTemp1==dblTemp2) 
					dblFaktor=1;
				else 
					dblFaktor=(dblTemp2-dblTemp1)*0.1;
				dblTemp1=dblTemp1-dblFaktor;
				dblTemp2=dblTemp2+dblFaktor;
				if (dblTemp1<dblGraphYMin) 
					dblGraphYMin=dblTemp1;
				if (dblTemp2>dblGraphYMax) 
					dblGraphYMax=dblTemp2;

				// Item(2) is the Y axis and Item(1) the X axis, matching the captions set in
				// MesswertAuslesen.
				cwGraph.Axes.Item(2).Minimum=dblGraphYMin;
				cwGraph.Axes.Item(2).Maximum=dblGraphYMax;
				
				// Each annotation is a horizontal line: two points spanning the current X axis at
				// one Y value. Annotations 1 to 4 are min, max, lower limit and upper limit; one Y
				// array is refilled for each in turn.
				object[] p=new object[2];
				p[0]=cwGraph.Axes.Item(1).Minimum;p[1]=cwGraph.Axes.Item(1).Maximum;
				object[] yiMinWert=new object[2];
				yiMinWert[0]=dblMinWert;yiMinWert[1]=dblMinWert;
				// Min-Wert
				cwGraph.Annotations.Item(1).Shape.XCoordinates=p;
				cwGraph.Annotations.Item(1).Shape.YCoordinates=yiMinWert;
				// Max-Wert
				yiMinWert.SetValue(dblMaxWert, 0);yiMinWert.SetValue(dblMaxWert, 1);
				cwGraph.Annotations.Item(2).Shape.XCoordinates=p;
				cwGraph.Annotations.Item(2).Shape.YCoordinates=yiMinWert;
				// Min-Grenzwert
				yiMinWert.SetValue(numUntererGrenzwert.Value, 0);yiMinWert.SetValue(numUntererGrenzwert.Value, 1);
				cwGraph.Annotations.Item(3).Shape.XCoordinates=p;
				cwGraph.Annotations.Item(3).Shape.YCoordinates=yiMinWert;
				// Max-Grenzwert
				yiMinWert.SetValue(numObererGrenzwert.Value, 0);yiMinWert.SetValue(numObererGrenzwert.Value, 1);
				cwGraph.Annotations.Item(4).Shape.XCoordinates=p;
				cwGraph.Annotations.Item(4).Shape.YCoordinates=yiMinWert;

				// Lines are hidden by giving them no line style rather than removing annotations,
				// following the flags read from the registry at start.
				if (bolZeigeObereUntereGrenze == true)
				{
					cwGraph.Annotations.Item(3).Shape.LineStyle=(CWUIControlsLib.CWLineStyles)6;
					cwGraph.Annotations.Item(4).Shape.LineStyle=(CWUIControlsLib.CWLineStyles)6;
				}
				else
				{
					cwGraph.Annotations.Item(3).Shape.LineStyle=CWUIControlsLib.CWLineStyles.cwLineNone;
					cwGraph.Annotations.Item(4).Shape.LineStyle=CWUIControlsLib.CWLineStyles.cwLineNone;
				}				
				if (bolZeigeMinMaxWert == true)
				{
					cwGraph.Annotations.Item(1).Shape.LineStyle=(CWUIControlsLib.CWLineStyles)7;
					cwGraph.Annotations.Item(2).Shape.LineStyle=(CWUIControlsLib.CWLineStyles)7;
				}
				else
				{
					cwGraph.Annotations.Item(1).Shape.LineStyle=CWUIControlsLib.CWLineStyles.cwLineNone;
					cwGraph.Annotations.Item(2).Shape.LineStyle=CWUIControlsLib.CWLineStyles.cwLineNone;
				}				

			}
			else	// Puffer ist nicht aufgefuellt, Behandlung als Fehler
			{
				// DIME? failed: error clip and error text; nothing is plotted and the value labels
				// keep their previous text.
				SetVideoMode(VideoMode.Error);
				labMessStatus.Text=CGlobal.Lang.Get(3722);
				labMessStatus.ForeColor=System.Drawing.Color.Red;
			}
		}
			
		/// <summary>
		/// One device exchange per call; returns only the DIME? result. Sets strMesswert and
		/// refreshes unit, limits, min, max, tare, evaluation and static flag, and also updates the
		/// evaluation display and X axis, even when the query fails.
		/// </summary>
		private bool MesswertAuslesen( out string strMesswert)
		{
			string strMSG="";
			string strParameter="";
			bool bolSuccess=true;

			// Defaults so a failed query yields value "0" and an empty evaluation, which matches
			// none of the codes below.
			strMesswert="0";
			strBewertung="";

			// Parameter + Werte aktualisieren
			// -------------------------------

			// Min- und MAx-Reset
			// ------------------
			if (bolResetMinwert)
			{
				bolSuccess=CGlobal.GlobalSerial.SendCommand("RMIN!");
				if (bolSuccess==true) 
				{
					bolResetMinwert=false;
					cmdResetMinwert.Enabled=true;
				}
			}

			if ((bolResetMaxwert)&(bolSuccess==true))
			{
				bolSuccess=CGlobal.GlobalSerial.SendCommand("RMAX!");
				if (bolSuccess==true) 
				{
					bolResetMaxwert=false;
					cmdResetMaxwert.Enabled=true;
				}
			}

			// Grenzwerte setzen, wenn diese veraendert wurden
			// ------------------
			if ((bolOriginaleGrenzwerteEingelesen) & (bolUntererGrenzwertEinstellen) & (bolSuccess==true))	
			{
				bolSuccess=CGlobal.GlobalSerial.SendCommand("SUGW! "+format.ConvertSystemDoubleStringToDeviceDoubleString(numUntererGrenzwert.Value.ToString()));
				if (bolSuccess==true) 
				{
					bolUntererGrenzwertEinstellen=false;
				}
			}
			if ((bolOriginaleGrenzwerteEingelesen) & (bolObererGrenzwertEinstellen) & (bolSuccess==true))	
			{
				bolSuccess=CGlobal.GlobalSerial.SendCommand("SOGW! "+format.ConvertSystemDoubleStringToDeviceDoubleString(numObererGrenzwert.Value.ToString()));
				if (bolSuccess==true) 
				{
					bolObererGrenzwertEinstellen=false;
				}
			}


			//Parametergruppe 1: DIME?
			//--------------------------------------------
			bolSuccess=CGlobal.GlobalSerial.SendReceiveCommand("DIME?",out strMSG);
			if (bolSuccess==true) 
			{
				// Comma-separated reply; fields used: 1 unit, 2 value, 3 lower limit, 4 upper
				// limit, 5 static flag, 6 evaluation code, 7 min, 8 max, 9 tare.
				strUnit=format.GetIndexedParameterFromString(strMSG,1,",","");	// DIME1 - Einheit auslesen
				cwGraph.Axes.Item(1).Caption="t(s)";	// X-Achse beschriften
				cwGraph.Axes.Item(2).Caption=strUnit;	// Y-Achse beschriften
				labEinheitUntererGrenzwert.Text=strUnit;
				labEinheitObererGrenzwert.Text=strUnit;
  			
				// Nettoergebnis=Bruttoergebnis-Tara in Systemnotation
				strMesswert=format.GetIndexedParameterFromString(strMSG,2,",","");

				// interner unterer Bewertungsgrenzwert in Systemnotation umwandeln
				strParameter=format.GetIndexedParameterFromString(strMSG,3,",","");
				dblSUGW=Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(strParameter));
				// Device limits overwrite a control only when no own change is pending and the
				// user is not editing it. Assigning Value raises ValueChanged when the value
				// differs, which sets the pending flag, so the value read is written back on the
				// next call. Values outside ±999999 make NumericUpDown throw.
				if (
					 (bolUntererGrenzwertEinstellen==false) 
					& (numUntererGrenzwert.Focused==false)
					)
				{
					numUntererGrenzwert.Value=(decimal)(double)dblSUGW;
				}

				// interner oberer Bewertungsgrenzwert in Systemnotation umwandeln
				strParameter=format.GetIndexedParameterFromString(strMSG,4,",","");
				dblSOGW=Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(strParameter));
				if (
					(bolObererGrenzwertEinstellen==false)
					& (numObererGrenzwert.Focused==false)
					)
				{
					numObererGrenzwert.Value=(decimal)(double)dblSOGW;
				}
				// The first successful reply fixes the original limits for the form's lifetime;
				// later starts do not capture them again.
				if (bolOriginaleGrenzwerteEingelesen==false)
				{
					dblOriginalUntererGrenzwert=dblSUGW;
					dblOriginalObererGrenzwert=dblSOGW;
					bolOriginaleGrenzwerteEingelesen=true;
				}
				
				// Min-Wert in Systemnotation umwandeln
				strParameter=format.GetIndexedParameterFromString(strMSG,7,",","");
				dblMinWert=Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(strParameter));

				// Max-Wert in Systemnotation umwandeln
				strParameter=format.GetIndexedParameterFromString(strMSG,8,",","");
				dblMaxWert=Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(strParameter));

				strBewertung=format.GetIndexedParameterFromString(strMSG,6,",","");	// Bewertungsvariable

				// Tara-Wert in Systemnotation umwandeln
				strParameter=format.GetIndexedParameterFromString(strMSG,9,",","");
				dblTaraWert=Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(strParameter));

				// Field 5 falls back to "0" when missing, which hides the static-evaluation
				// marker.
				if (format.GetIndexedParameterFromString(strMSG,5,",","0")=="1")
				{
					labStatischeBewertung.Visible=true;
					picStatischeBewertung.Visible=true;
				}
				else
				{
					labStatischeBewertung.Visible=false;
					picStatischeBewertung.Visible=false;
				}
			}
			// "0" is pass (green, both markers hidden), "1" too large, "2" too small. strBewertung
			// then holds localized text for the spreadsheet; for "1" the label and the stored text
			// use different entries.
			if (strBewertung=="0")
			{
				strBewertung=CGlobal.Lang.Get(3723);
				labBewertung.Text=strBewertung;
				labBewertung.ForeColor=System.Drawing.Color.Green;
				txtZuKlein.Visible=false;
				txtZuGross.Visible=false;
			}
			else if (strBewertung=="1")
			{
				strBewertung=CGlobal.Lang.Get(3725);
				labBewertung.Text=CGlobal.Lang.Get(3724);
				labBewertung.ForeColor=System.Drawing.Color.Red;
				txtZuKlein.Visible=false;
				txtZuGross.Visible=true;
			}
			if (strBewertung=="2")
			{
				strBewertung=CGlobal.Lang.Get(3726);
				labBewertung.Text=strBewertung;
				labBewertung.ForeColor=System.Drawing.Color.Red;
				txtZuKlein.Visible=true;
				txtZuGross.Visible=false;
			}
				
			/*********** X-Achsen verschieben **********************/
			double tElapsed=elapsedTime.GetElapsedMilliseconds()/1000;
			// Until the first accepted value the window is reset to 0..width on every call.
			if (shoAnzahlMesswerte==0) // Erster Messwert
			{
				dblMomentanerGraphMinWert=0;
				cwGraph.Axes.Item(1).Minimum=dblMomentanerGraphMinWert;
				dblMomentanerGraphMaxWert=dblAngezeigteSekundenX;
				cwGraph.Axes.Item(1).Maximum=dblMomentanerGraphMaxWert;
			}
			else if ((bolVerfolgenderGraf==true)&(tElapsed>=((dblMomentanerGraphMaxWert-dblMomentanerGraphMinWert)/1.1)))
			{
				dblMomentanerGraphMinWert=(tElapsed-dblAngezeigteSekundenX)+(dblAngezeigteSekundenX*0.1);
				dblMomentanerGraphMaxWert=dblMomentanerGraphMinWert+dblAngezeigteSekundenX;
				cwGraph.Axes.Item(1).Minimum=dblMomentanerGraphMinWert;
				cwGraph.Axes.Item(1).Maximum=dblMomentanerGraphMaxWert;
			}
			else if (tElapsed>=dblMomentanerGraphMaxWert) //Wenn keine automatische Achsenverschiebung gewunschgt ist, dann verschieben, wenn das 
			{												//Ergebnis ausserhalb der Graphen-Achse ist
				dblMomentanerGraphMinWert=tElapsed;
				cwGraph.Axes.Item(1).Minimum=dblMomentanerGraphMinWert;
				dblMomentanerGraphMaxWert=tElapsed+dblAngezeigteSekundenX;
				cwGraph.Axes.Item(1).Maximum=dblMomentanerGraphMaxWert;
			}
			/*******************************************************/
			return bolSuccess;
		}

		private void cmdMessungStarten_Click(object sender, System.EventArgs e)
		{
			// Counters and chart are cleared before anything can abort, so a run cancelled at the
			// file dialog still leaves an empty graph.
			shoAnzahlMesswerte=0;
			shoAnzahlMesswerteGesamt=0;
			strUnit="";

			cwGraph.ChartLength=10000;
			cwGraph.ClearData();
			labAnzahlMesswerteWert.Text="0";
			stbStatusStart.Text="";
			stbStatusStopp.Text="";

			// Aus cmdAcquire_Click verschoben
			// Die Registryeintraege koennen theoretisch waehrend der Messung veraendert werden
			int intMeasurementShowLimits=reg.GetSetupValueHKCU("Settings", "MeasurementShowLimits", 1);
			// Display settings are reread on every start, so changes made through Optionen take
			// effect at the next start.
			if (intMeasurementShowLimits==1)
			{
				bolZeigeObereUntereGrenze=true;
			}
			else
			{
				bolZeigeObereUntereGrenze=false;
			}

			int intMeasurementShowMinMaxValues=reg.GetSetupValueHKCU("Settings", "MeasurementShowMinMaxValues", 1);
			if (intMeasurementShowMinMaxValues==1)
			{
				bolZeigeMinMaxWert=true;
			}
			else
			{
				bolZeigeMinMaxWert=false;
			}

			int intMeasurementDisplayTrace=reg.GetSetupValueHKCU("Settings", "MeasurementDisplayTrace", 1);
			if (intMeasurementDisplayTrace==1)
			{
				bolVerfolgenderGraf=true;
			}
			else
			{
				bolVerfolgenderGraf=false;
			}

			// One registry value sets both the timer interval and the cycle check in Messen.
			lngTimerIntervalMilliseconds=(long)reg.GetSetupValueHKCU("Settings", "MeasurementZyclus", 150);
			timMessen.Interval=(int)lngTimerIntervalMilliseconds;
			dblAngezeigteSekundenX=(short)reg.GetSetupValueHKCU("Settings", "MeasurementDisplayedSeconds", 10);

			bool bolSuccess=false;
			// excel.Reset runs before the dialog so the metadata it sets applies to the new file.
			// A cancelled dialog or failed file creation returns before the port is opened,
			// leaving the run unstarted.
			if (chkMessungSpeichern.Checked)
			{
				excel.Reset();
				string strFilename=MeasdataSaveDialogAnzeigen();
				if (strFilename=="") return;
				bolExcelSpeichern=excel.ExcelCreateFile(strFilename);
				if (bolExcelSpeichern==false) return;
			}
			else
			{
				bolExcelSpeichern=false;
			}
				

			bolSuccess=CGlobal.GlobalSerial.OpenMyPort();
			if (bolSuccess==true)
			{
				// Only the program-name query is checked; failure shows an error and restores idle
				// buttons. STAN? and INFO? results are not checked.
				bolSuccess=CGlobal.GlobalSerial.SendReceiveCommand("PNAM?", out strProgrammname);
				if (bolSuccess==false)
				{
					MessageBox.Show(this, CGlobal.Lang.Get(3727), CGlobal.Lang.Get(3728), MessageBoxButtons.OK,MessageBoxIcon.Error);
					if (bolExcelSpeichern==true)
					{
						bolExcelSpeichern=false;
						excel.ExcelCloseFile();
					}
					cmdMessungStarten.Enabled=true;
					cmdMessungStoppen.Enabled=false;
					cmdOptionen.Enabled=true;
					chkMessungSpeichern.Enabled=true;
					return;
				}
 				bolSuccess=CGlobal.GlobalSerial.SendReceiveCommand("STAN?", out strStationsname);
				bolSuccess=CGlobal.GlobalSerial.SendReceiveCommand("INFO?", out strSeriennummer);
				// Serial number is INFO? field 2 without its "SN_" prefix; a missing field gives
				// "SN_Default", which becomes "Default".
				strSeriennummer=format.GetIndexedParameterFromString(strSeriennummer, 2, ",", "SN_Default");
				strSeriennummer=strSeriennummer.Replace("SN_", "");
			
				// Timers and trigger are reset just before the flags flip, so the next tick begins
				// a fresh run.
				timer.StartTimer();	// Starte Timer
				meastrigger.Init();
				elapsedTime.StartTimer();	// Starte Timer fuer die Messzeit

				cmdMessungStarten.Enabled=false;
				cmdMessungStoppen.Enabled=true;
				cmdOptionen.Enabled=false;
				chkMessungSpeichern.Enabled=false;
				bolMessenGestartet=true;
				bolMessenGestoppt=false;
				return;
			}
			else
			{
				// Port failure: flags return to stopped and controls to idle; cmdOptionen ends up
				// enabled.
				MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true));
				if (bolExcelSpeichern==true)
				{
					bolExcelSpeichern=false;
					excel.ExcelCloseFile();
				}
				bolMessenGestartet=false;
				bolMessenGestoppt=true;
				cmdOptionen.Enabled=false;
				cmdMessungStarten.Enabled=true;
				cmdMessungStoppen.Enabled=false;
				cmdOptionen.Enabled=true;
				chkMessungSpeichern.Enabled=true;
			}
		}

		/// <summary>
		/// Also clicked from Messen when the trigger ends the run; the next tick's stopped branch
		/// clears bolMessenGestartet.
		/// </summary>
		private void cmdMessungStoppen_Click(object sender, System.EventArgs e)
		{
			bolMessenGestoppt=true;
			cmdMessungStarten.Enabled=true;
			cmdMessungStoppen.Enabled=false;
			cmdOptionen.Enabled=true;
			chkMessungSpeichern.Enabled=true;
			if (bolExcelSpeichern==true)
			{
				bolExcelSpeichern=false;
				excel.ExcelCloseFile();
			}
			stbStatusStopp.Text=CGlobal.Lang.Get(3721);
		}

		/// <summary>
		/// Quit only requests stopping; timFormQuit retries every 500 ms until DialogBeenden allows
		/// closing.
		/// </summary>
		private void cmdQuit_Click(object sender, System.EventArgs e)
		{
			bolMessenGestoppt=true;
			timFormQuit.Enabled=true;
		}

		/// <summary>
		/// Only requests the reset; the button stays disabled until MesswertAuslesen has sent RMIN!
		/// successfully.
		/// </summary>
		private void cmdResetMinwert_Click(object sender, System.EventArgs e)
		{
			bolResetMinwert=true;
			cmdResetMinwert.Enabled=false;
		}

		private void cmdResetMaxwert_Click(object sender, System.EventArgs e)
		{
			bolResetMaxwert=true;
			cmdResetMaxwert.Enabled=false;
		}

		private void numUntererGrenzwert_ValueChanged(object sender, System.EventArgs e)
		{
			// Fires for user edits and for assignments in MesswertAuslesen alike.
			bolUntererGrenzwertEinstellen=true;
			bolNeueGrenzwerte=true;
		}

		private void numObererGrenzwert_ValueChanged(object sender, System.EventArgs e)
		{
			bolObererGrenzwertEinstellen=true;
			bolNeueGrenzwerte=true;
		}

		private void frmMeas_Resize(object sender, System.EventArgs e)
		{
			ResizeFormfrmMeas();
		}

		/// <summary>
		/// The graph follows the form size. At 96 DPI the base form 728×480 matches graph 704×228,
		/// otherwise 872×554 matches 846×254. Example at 96 DPI: form width 1000 → graph width
		/// 704+272=976.
		/// </summary>
		private void ResizeFormfrmMeas()
		{
			CTools tools=new CTools();
			int intDPIset=tools.GetDPISettings();
			if (intDPIset==96)
			{
				cwGraph.Height=228+(Height-480);
				cwGraph.Width=704+(Width-728);
			}
			else
			{
				cwGraph.Height=254+(Height-554);
				cwGraph.Width=846+(Width-872);
			}
		}
		
		private void frmMeas_Load(object sender, System.EventArgs e)
		{
			// UpdateUI runs before the checkbox is set: setting Checked to true raises
			// CheckedChanged, which appends "..." to the start text, and the reverse order would
			// lose that suffix.
			UpdateUI();
			ResizeFormfrmMeas();
			// Aus cmdAcquire_Click verschoben
			// Die Registryeintraege koennen theoretisch waehrend der Messung veraendert werden
			int intMeasurementSave=reg.GetSetupValueHKCU("Settings", "MeasurementSave", 0);
			if (intMeasurementSave==1)
			{
				chkMessungSpeichern.Checked=true;
			}
			else
			{
				chkMessungSpeichern.Checked=false;
			}

			// Grenzwerte
			numObererGrenzwert.DecimalPlaces=CGlobal.Int_Precision;
			numUntererGrenzwert.DecimalPlaces=CGlobal.Int_Precision;

			stbStatusStart.Text=String.Format(CGlobal.Lang.Get(3719),CGlobal.Lang.Get(3703));
			stbStatusStopp.Text="";

			CTools tools=new CTools();
			int intDPIset=tools.GetDPISettings();
			// Only 96 and 120 DPI are expected; any other setting gets a warning.
			if ((intDPIset!=96)&(intDPIset!=120))
			{
				MessageBox.Show(this, CGlobal.Lang.Get(3729), CGlobal.Lang.Get(3730), MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}
		
		/// <summary>
		/// Closing is cancelled until DialogBeenden has run; until then it sets the same flags as Quit.
		/// </summary>
		private void frmMeas_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bolMessenGestoppt=true;
			if (!bolDialogBeendet)
			{
				e.Cancel=true;
				timFormQuit.Enabled=true;
				return;
			}
			// cwGraph-Control disposen, da es andernfalls Abstuerze gibt
			cwGraph.Dispose();
		}

		/// <summary>
		/// After OK, starts measuring at once when either start trigger is enabled in the registry,
		/// going through the start button so the same checks run.
		/// </summary>
		private void cmdOptionen_Click(object sender, System.EventArgs e)
		{
			frmMessOptionen dlgOptions=new frmMessOptionen();
			DialogResult intDlgResult=dlgOptions.ShowDialog();
			if ( (intDlgResult==DialogResult.OK)&
				( (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 0) == 1)
				|(reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 0) == 1))
				)
				cmdMessungStarten.PerformClick();		// Click aufrufen
		}

		#region MeasdataSaveDialogAnzeigen
		/// <summary>
		/// Returns the chosen file name, or "" on cancel; the metadata reaches excel only when not
		/// cancelled.
		/// </summary>
		private string MeasdataSaveDialogAnzeigen()
		{
			frmMeasdataSave dlgDataSave = new frmMeasdataSave();
			dlgDataSave.Owner = this;		// Wird benoetigt, damit bei showdialog ein DialogResult zurueckgegeben wird
			dlgDataSave.ShowDialog();
			if (dlgDataSave.DialogResult != DialogResult.Cancel)
			{
				excel.SetFirma(dlgDataSave.txtFirma.Text);
				excel.SetBearbeiter(dlgDataSave.txtBearbeiter.Text);
				excel.SetBemerkung(dlgDataSave.txtBemerkung.Text);
				excel.SetBeschreibung(dlgDataSave.txtBeschreibung.Text);
				return dlgDataSave.labDateiname.Text;
			}
			return "";
		}
		#endregion

		#region frmQuit

		/// <summary>
		/// The timer disables itself while checking so its ticks cannot pile up behind message
		/// boxes, and re-enables when closing is not allowed yet. Closing needs a measuring tick to
		/// have cleared bolMessenGestartet.
		/// </summary>
		private void timFormQuit_Tick(object sender, System.EventArgs e)
		{
			timFormQuit.Enabled=false;
			// Event bricht andernfalls bei msgbox im Fehlerfall ab
			if ((!bolMessenGestartet)&&DialogBeenden())	
			{
				timMessen.Enabled=false;
				this.Close();
			}
			else
			{
				timFormQuit.Enabled=true;
			}	
		}
		#endregion

		#region chkMessungSpeichern
		private void chkMessungSpeichern_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkMessungSpeichern.Checked)
			{
				// The "..." suffix shows that starting opens the save dialog first.
				cmdMessungStarten.Text=CGlobal.Lang.Get(3703)+"...";
			}
			else
			{
				cmdMessungStarten.Text=CGlobal.Lang.Get(3703);
			}
		}
		#endregion
		
		private void cmdPanParameterizeHelp_Click(object sender, System.EventArgs e)
		{
			CHelp hilfe=new CHelp();
			hilfe.CallHelp(this, 3700);
		}

		#region DialogBeenden
		/// <summary>
		/// Returns false until the measuring side is done: timMessen disabled (Messen does that
		/// once timFormQuit runs), no tick active and bolMessenGestartet cleared. Then it saves the
		/// checkbox, may restore the limits and closes the file.
		/// </summary>
		private bool DialogBeenden()
		{
			// Messen-Tick Event ist noch nicht beendet
			if (timMessen.Enabled)	
				return false;
			// Messen-Tick Event ist noch nicht beendet
			if (bolMessenTickAktiv)	
				return false;	

			bolMessenGestoppt=true;
			if (bolMessenGestartet)
				return false;

			timMessen.Enabled=false;
			timFormQuit.Enabled=false;	// Mussen! doppeltes Start, weil:
			// von Close->Closing->timerchange->ReadPort->Destroy->timerchange ->falscher Timerereignis Ablauf

			// Werte aus Dialog in Registrierung uebernehmen
			int intMeasurementSave;
			if (chkMessungSpeichern.Checked)
			{
				intMeasurementSave=1;
			}
			else
			{
				intMeasurementSave=0;
			}
			reg.SetSetupValueHKCU("Settings", "MeasurementSave", intMeasurementSave);

			// Wenn die Variable gesetzt ist und der Wert in Registry erlaubt, Grenzwerte auf Startwerte setzen
			if ((bolOriginaleGrenzwerteEingelesen) & (bolNeueGrenzwerte) 
				& (reg.GetSetupValueHKCU("Settings", "MeasurementSetChangedLimits", 1)==0)
				)
			{
				bool bolSuccess=CGlobal.GlobalSerial.SendCommand( "SOGW! "+format.ConvertSystemDoubleStringToDeviceDoubleString(dblOriginalObererGrenzwert.ToString()) );
				if (bolSuccess==true) 
				{
					bolSuccess=CGlobal.GlobalSerial.SendCommand( "SUGW! "+format.ConvertSystemDoubleStringToDeviceDoubleString(dblOriginalUntererGrenzwert.ToString()) ) ;
				}
			}
			
			// excel-Worksheet abschliessen
			if (bolExcelSpeichern==true)
			{
				bolExcelSpeichern=false;
				excel.ExcelCloseFile();
			}
			// ClearMessageQueue
			Application.DoEvents();

			bolDialogBeendet=true;
			return true;
		}
		#endregion

		private System.Drawing.Icon LadeIcon(ref System.Drawing.Icon icn, string strDatei)
		{
			if (icn==null)
				icn=new System.Drawing.Icon(CGlobal.Str_AppPath+@"\System\Icons\"+strDatei);
			return icn;
		}

		#region SetVideoMode
		/// <summary>
		/// Stop has no clip, so each call stops and closes the animation. Other modes open and play
		/// only when the mode changes, so repeated ticks do not restart the clip. Exceptions are
		/// swallowed; bytVideoMode stays unchanged when Open or Play throws, so the next call tries
		/// again.
		/// </summary>
		private void SetVideoMode(VideoMode vm)
		{
			string strAviFile="";
			try
			{
				switch (vm)
				{
					case VideoMode.Measuring:
						strAviFile=CGlobal.Str_AppPath+@"\System\Media\avi\Measuring.avi";
						break;
					case VideoMode.Stopping:
						strAviFile=CGlobal.Str_AppPath+@"\System\Media\avi\Stopping.avi";
						break;
					case VideoMode.Error:
						strAviFile=CGlobal.Str_AppPath+@"\System\Media\avi\Exclamation.avi";
						break;
				}
				if ((bytVideoMode!=(byte)vm)&&(strAviFile.Length>0))
				{
					aniVideo.Open(strAviFile);
					aniVideo.Play();
					bytVideoMode=(byte)vm;
				}
				else if (strAviFile.Length==0)
				{
					aniVideo.Stop();
					aniVideo.Close();
					bytVideoMode=(byte)vm;
				}
			}
			catch{}
		}
		#endregion

		#region UpdateUI
		/// <summary>
		/// All texts come from the language table; both reset buttons share one entry.
		/// </summary>
		private void UpdateUI()
		{
			//Forms
			this.Text=CGlobal.Lang.Get(3700);

			//Buttons
			cmdOptionen.Text=CGlobal.Lang.Get(3701);
			cmdQuit.Text=CGlobal.Lang.Get(3702);
			cmdMessungStarten.Text=CGlobal.Lang.Get(3703);
			cmdMessungStoppen.Text=CGlobal.Lang.Get(3704);

			//CheckBox
			chkMessungSpeichern.Text=CGlobal.Lang.Get(3705);

			//Label
			labAnzahlMesswerte.Text=CGlobal.Lang.Get(3706);

			//GroupBoxen
			grpMesswerte.Text=CGlobal.Lang.Get(3707);
			labMessWert.Text=CGlobal.Lang.Get(3708);
			labTaraWert.Text=CGlobal.Lang.Get(3709);
			labMinWert.Text=CGlobal.Lang.Get(3710);
			labMaxWert.Text=CGlobal.Lang.Get(3711);
			cmdResetMinwert.Text=CGlobal.Lang.Get(3712);
			cmdResetMaxwert.Text=CGlobal.Lang.Get(3712);

			grpBewertung.Text=CGlobal.Lang.Get(3713);
			labObererGrenzwert.Text=CGlobal.Lang.Get(3714);
			labUntererGrenzwert.Text=CGlobal.Lang.Get(3715);
			labStatischeBewertung.Text=CGlobal.Lang.Get(3716);
			txtZuGross.Text=CGlobal.Lang.Get(3717);
			txtZuKlein.Text=CGlobal.Lang.Get(3718);
		}
		#endregion

		#region Destruktor
		/// <summary>
		/// Finalizer that only drops the references to the helper objects; it runs on the garbage
		/// collector's finalizer thread.
		/// </summary>
		~frmMeas() 
		{
			elapsedTime=null;
			timer=null;
			format=null;
			excel=null;
			meastrigger=null;
			reg=null;
		}
		#endregion
	}
}
#endregion
