/*
 * Lets the user edit measurement display, sampling and trigger settings and stores them through
 * CRegistry under the "Settings" section. On Load, every control is filled from a stored value or
 * a default. SetTriggerOptions then works out which controls are enabled, and each trigger
 * checkbox and radio button reruns it on change, which keeps threshold and time triggers mutually
 * exclusive. cmdOk_Click writes everything back as integer flags, whole milliseconds or converted
 * number strings and returns DialogResult.OK; any other way of closing leaves the Cancel result
 * set in the constructor. A one-second timer shows the current time while a start time is
 * selected.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using MyRegistry;
using MyFormat;

namespace _9221
{
	/// <summary>
	/// Callers can tell from DialogResult whether the settings were written: it is OK only after
	/// cmdOk_Click has run to its end.
	/// </summary>
	public class frmMessOptionen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Help button anchored to the bottom-right corner together with OK and Cancel;
        /// cmdPanParameterizeHelp_Click is its only action.
        /// </summary>
        private System.Windows.Forms.Button cmdPanParameterizeHelp;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.GroupBox grpDarstellung;
        /// <summary>
        /// Persisted as MeasurementShowLimits; Load checks it unless a value other than 1 is
        /// stored, so a missing key shows it checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkObererUntererGrenzwertAnzeigen;
        /// <summary>
        /// Persisted as MeasurementShowMinMaxValues, with the same rule that a missing key means
        /// checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMinMaxwertAnzeigen;
        /// <summary>
        /// Sampling cycle in seconds, stored as whole milliseconds, so a value of 0.15 becomes 150.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numZyklus;
        private System.Windows.Forms.Label labSekunden;
        private System.Windows.Forms.Label labZyklus;
        private System.Windows.Forms.GroupBox grpMessung;
        /// <summary>
        /// Persisted as MeasurementDisplayTrace; its caption comes from entry 3920, which is out of
        /// sequence with the neighbouring captions.
        /// </summary>
        private System.Windows.Forms.CheckBox chkVerfolgenderGraf;
        private System.Windows.Forms.Label labZeitfenster;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Visible time window in whole seconds, stored unscaled under MeasurementDisplayedSeconds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numZeitfenster;
        /// <summary>
        /// panel1 to panel4 each hold two radio buttons, so the comparison (&gt;= or &lt;=) and the
        /// axis (time or Y) are separate exclusive choices; panel2 and panel1 belong to the stop
        /// trigger, panel3 and panel4 to the start trigger.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox grpStoppTrigger;
        /// <summary>
        /// Limits are -9999999 to 9999999; Load replaces the designer's six decimal places with
        /// CGlobal.Int_Precision. SetTriggerOptions enables it only while the stop threshold
        /// checkbox is checked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numStoppTriggerWert;
        /// <summary>
        /// Checked means the axis is stored as 1; SetTriggerOptions checks it by itself whenever
        /// &lt;= is chosen while the threshold is on.
        /// </summary>
        private System.Windows.Forms.RadioButton optStoppTriggerWertY;
        /// <summary>
        /// The designer preselects this time button, but Load selects Y when no axis value is
        /// stored.
        /// </summary>
        private System.Windows.Forms.RadioButton optStoppTriggerWertX;
        private System.Windows.Forms.GroupBox grpStoppTriggerSchwellwert;
        /// <summary>
        /// Placed at y = -6 so the checkbox sits on the frame of grpStoppTriggerSchwellwert and
        /// serves as that untitled group's heading; the start trigger checkboxes use the same
        /// placement.
        /// </summary>
        private System.Windows.Forms.CheckBox chkStoppTriggerSchwellwert;
        private System.Windows.Forms.RadioButton optStoppTriggerWertKleinerGleich;
        private System.Windows.Forms.RadioButton optStoppTriggerWertGroesserGleich;
        /// <summary>
        /// Only 17 pixels wide and without text, so just the box shows on its group's frame;
        /// labStoppTriggerMessdauer, placed in the outer group directly to its right, supplies the
        /// caption.
        /// </summary>
        private System.Windows.Forms.CheckBox chkStoppTriggerMessdauer;
        private System.Windows.Forms.GroupBox grpStoppTriggerMessdauer;
        /// <summary>
        /// Stop duration in seconds with two decimals; it is stored in milliseconds only while
        /// chkStoppTriggerMessdauer is checked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numStoppTriggerMessdauer;
        private System.Windows.Forms.GroupBox grpStartTrigger;
        private System.Windows.Forms.GroupBox grpStartTriggerStartzeit;
        /// <summary>
        /// Besides its trigger role, this checkbox also decides in timTime_Tick whether
        /// labAktuelleZeit is shown.
        /// </summary>
        private System.Windows.Forms.CheckBox chkStartTriggerStartzeit;
        private System.Windows.Forms.GroupBox grpStartTriggerSchwellwert;
        private System.Windows.Forms.RadioButton optStartTriggerWertKleinerGleich;
        private System.Windows.Forms.RadioButton optStartTriggerWertGroesserGleich;
        private System.Windows.Forms.CheckBox chkStartTriggerSchwellwert;
        /// <summary>
        /// Same limits and precision handling as numStoppTriggerWert; the designer value 1 matches
        /// the default string "1" that Load reads.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numStartTriggerWert;
        private System.Windows.Forms.RadioButton optStartTriggerWertY;
        private System.Windows.Forms.RadioButton optStartTriggerWertX;
        /// <summary>
        /// Start date and time, shown as day.month.year and hours:minutes:seconds and saved as an
        /// OLE Automation date number.
        /// </summary>
        private System.Windows.Forms.DateTimePicker datStartTriggerDatumUhrzeit;
        /// <summary>
        /// Starts hidden and is changed only by timTime_Tick, which sets Visible and Text in the
        /// same tick, so the designer caption never appears.
        /// </summary>
        private System.Windows.Forms.Label labAktuelleZeit;
        /// <summary>
        /// Enabled in the designer with a 1000 ms interval, so it drives timTime_Tick every second
        /// from construction onward.
        /// </summary>
        private System.Windows.Forms.Timer timTime;
        private System.Windows.Forms.GroupBox grpGeraeteEinstellungen;
        /// <summary>
        /// Persisted as MeasurementSetChangedLimits, checked when the key is missing.
        /// </summary>
        private System.Windows.Forms.CheckBox chkGrenzwerteUebernehmen;
        private System.Windows.Forms.Label labDatumUhrzeit;
        private System.Windows.Forms.Label labStoppTriggerMessdauer;
        /// <summary>
        /// Container that owns timTime; Dispose releases it, and with it the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// UpdateUI reads CGlobal.Lang during construction, so the language object has to be ready
        /// before this form is created.
        /// </summary>
        public frmMessOptionen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // UpdateUI needs the controls that InitializeComponent creates, so it must come after
            // it; it overwrites the designer's German captions with localized ones.
            UpdateUI();
            // Cancel is the default result, so closing through the title bar or cmdCancel reports
            // Cancel; only cmdOk_Click changes it to OK.
            this.DialogResult = DialogResult.Cancel;
        }

		/// <summary>
		/// Releases the designer components, timTime included, only when called through Dispose()
		/// and not from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMessOptionen));
            this.cmdPanParameterizeHelp = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.grpDarstellung = new System.Windows.Forms.GroupBox();
            this.chkMinMaxwertAnzeigen = new System.Windows.Forms.CheckBox();
            this.chkObererUntererGrenzwertAnzeigen = new System.Windows.Forms.CheckBox();
            this.labZeitfenster = new System.Windows.Forms.Label();
            this.numZeitfenster = new System.Windows.Forms.NumericUpDown();
            this.numZyklus = new System.Windows.Forms.NumericUpDown();
            this.labSekunden = new System.Windows.Forms.Label();
            this.labZyklus = new System.Windows.Forms.Label();
            this.grpMessung = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkVerfolgenderGraf = new System.Windows.Forms.CheckBox();
            this.grpStoppTrigger = new System.Windows.Forms.GroupBox();
            this.labStoppTriggerMessdauer = new System.Windows.Forms.Label();
            this.grpStoppTriggerMessdauer = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numStoppTriggerMessdauer = new System.Windows.Forms.NumericUpDown();
            this.chkStoppTriggerMessdauer = new System.Windows.Forms.CheckBox();
            this.grpStoppTriggerSchwellwert = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.optStoppTriggerWertKleinerGleich = new System.Windows.Forms.RadioButton();
            this.optStoppTriggerWertGroesserGleich = new System.Windows.Forms.RadioButton();
            this.chkStoppTriggerSchwellwert = new System.Windows.Forms.CheckBox();
            this.numStoppTriggerWert = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optStoppTriggerWertY = new System.Windows.Forms.RadioButton();
            this.optStoppTriggerWertX = new System.Windows.Forms.RadioButton();
            this.grpStartTrigger = new System.Windows.Forms.GroupBox();
            this.grpStartTriggerStartzeit = new System.Windows.Forms.GroupBox();
            this.labDatumUhrzeit = new System.Windows.Forms.Label();
            this.datStartTriggerDatumUhrzeit = new System.Windows.Forms.DateTimePicker();
            this.chkStartTriggerStartzeit = new System.Windows.Forms.CheckBox();
            this.grpStartTriggerSchwellwert = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.optStartTriggerWertKleinerGleich = new System.Windows.Forms.RadioButton();
            this.optStartTriggerWertGroesserGleich = new System.Windows.Forms.RadioButton();
            this.chkStartTriggerSchwellwert = new System.Windows.Forms.CheckBox();
            this.numStartTriggerWert = new System.Windows.Forms.NumericUpDown();
            this.panel4 = new System.Windows.Forms.Panel();
            this.optStartTriggerWertY = new System.Windows.Forms.RadioButton();
            this.optStartTriggerWertX = new System.Windows.Forms.RadioButton();
            this.labAktuelleZeit = new System.Windows.Forms.Label();
            this.timTime = new System.Windows.Forms.Timer(this.components);
            this.grpGeraeteEinstellungen = new System.Windows.Forms.GroupBox();
            this.chkGrenzwerteUebernehmen = new System.Windows.Forms.CheckBox();
            this.grpDarstellung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZeitfenster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZyklus)).BeginInit();
            this.grpMessung.SuspendLayout();
            this.grpStoppTrigger.SuspendLayout();
            this.grpStoppTriggerMessdauer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStoppTriggerMessdauer)).BeginInit();
            this.grpStoppTriggerSchwellwert.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStoppTriggerWert)).BeginInit();
            this.panel1.SuspendLayout();
            this.grpStartTrigger.SuspendLayout();
            this.grpStartTriggerStartzeit.SuspendLayout();
            this.grpStartTriggerSchwellwert.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartTriggerWert)).BeginInit();
            this.panel4.SuspendLayout();
            this.grpGeraeteEinstellungen.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdPanParameterizeHelp
            // 
            this.cmdPanParameterizeHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPanParameterizeHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdPanParameterizeHelp.Image")));
            this.cmdPanParameterizeHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdPanParameterizeHelp.Location = new System.Drawing.Point(424, 376);
            this.cmdPanParameterizeHelp.Name = "cmdPanParameterizeHelp";
            this.cmdPanParameterizeHelp.Size = new System.Drawing.Size(40, 24);
            this.cmdPanParameterizeHelp.TabIndex = 2;
            this.cmdPanParameterizeHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCancel.Location = new System.Drawing.Point(328, 376);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 24);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOk.Location = new System.Drawing.Point(232, 376);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(88, 24);
            this.cmdOk.TabIndex = 0;
            this.cmdOk.Text = "Übernehmen";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // grpDarstellung
            // 
            this.grpDarstellung.Controls.Add(this.chkMinMaxwertAnzeigen);
            this.grpDarstellung.Controls.Add(this.chkObererUntererGrenzwertAnzeigen);
            this.grpDarstellung.Location = new System.Drawing.Point(8, 8);
            this.grpDarstellung.Name = "grpDarstellung";
            this.grpDarstellung.Size = new System.Drawing.Size(232, 80);
            this.grpDarstellung.TabIndex = 11;
            this.grpDarstellung.TabStop = false;
            this.grpDarstellung.Text = "Darstellung";
            // 
            // chkMinMaxwertAnzeigen
            // 
            this.chkMinMaxwertAnzeigen.Location = new System.Drawing.Point(16, 48);
            this.chkMinMaxwertAnzeigen.Name = "chkMinMaxwertAnzeigen";
            this.chkMinMaxwertAnzeigen.Size = new System.Drawing.Size(208, 16);
            this.chkMinMaxwertAnzeigen.TabIndex = 1;
            this.chkMinMaxwertAnzeigen.Text = "Minimal- / Maximalwert anzeigen";
            // 
            // chkObererUntererGrenzwertAnzeigen
            // 
            this.chkObererUntererGrenzwertAnzeigen.Location = new System.Drawing.Point(16, 24);
            this.chkObererUntererGrenzwertAnzeigen.Name = "chkObererUntererGrenzwertAnzeigen";
            this.chkObererUntererGrenzwertAnzeigen.Size = new System.Drawing.Size(208, 16);
            this.chkObererUntererGrenzwertAnzeigen.TabIndex = 0;
            this.chkObererUntererGrenzwertAnzeigen.Text = "Oberer / unterer Grenzwert anzeigen";
            // 
            // labZeitfenster
            // 
            this.labZeitfenster.AutoSize = true;
            this.labZeitfenster.Location = new System.Drawing.Point(112, 24);
            this.labZeitfenster.Name = "labZeitfenster";
            this.labZeitfenster.Size = new System.Drawing.Size(58, 16);
            this.labZeitfenster.TabIndex = 24;
            this.labZeitfenster.Text = "Zeitfenster";
            // 
            // numZeitfenster
            // 
            this.numZeitfenster.Location = new System.Drawing.Point(112, 40);
            this.numZeitfenster.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.numZeitfenster.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numZeitfenster.Name = "numZeitfenster";
            this.numZeitfenster.Size = new System.Drawing.Size(72, 20);
            this.numZeitfenster.TabIndex = 1;
            this.numZeitfenster.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numZyklus
            // 
            this.numZyklus.DecimalPlaces = 3;
            this.numZyklus.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numZyklus.Location = new System.Drawing.Point(16, 40);
            this.numZyklus.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numZyklus.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.numZyklus.Name = "numZyklus";
            this.numZyklus.Size = new System.Drawing.Size(72, 20);
            this.numZyklus.TabIndex = 0;
            this.numZyklus.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // labSekunden
            // 
            this.labSekunden.Location = new System.Drawing.Point(88, 40);
            this.labSekunden.Name = "labSekunden";
            this.labSekunden.Size = new System.Drawing.Size(16, 16);
            this.labSekunden.TabIndex = 20;
            this.labSekunden.Text = "s";
            // 
            // labZyklus
            // 
            this.labZyklus.AutoSize = true;
            this.labZyklus.Location = new System.Drawing.Point(16, 24);
            this.labZyklus.Name = "labZyklus";
            this.labZyklus.Size = new System.Drawing.Size(37, 16);
            this.labZyklus.TabIndex = 23;
            this.labZyklus.Text = "Zyklus";
            // 
            // grpMessung
            // 
            this.grpMessung.Controls.Add(this.label1);
            this.grpMessung.Controls.Add(this.chkVerfolgenderGraf);
            this.grpMessung.Controls.Add(this.labZyklus);
            this.grpMessung.Controls.Add(this.labSekunden);
            this.grpMessung.Controls.Add(this.numZyklus);
            this.grpMessung.Controls.Add(this.numZeitfenster);
            this.grpMessung.Controls.Add(this.labZeitfenster);
            this.grpMessung.Location = new System.Drawing.Point(248, 8);
            this.grpMessung.Name = "grpMessung";
            this.grpMessung.Size = new System.Drawing.Size(216, 136);
            this.grpMessung.TabIndex = 12;
            this.grpMessung.TabStop = false;
            this.grpMessung.Text = "Messung";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(184, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 26;
            this.label1.Text = "s";
            // 
            // chkVerfolgenderGraf
            // 
            this.chkVerfolgenderGraf.Location = new System.Drawing.Point(16, 72);
            this.chkVerfolgenderGraf.Name = "chkVerfolgenderGraf";
            this.chkVerfolgenderGraf.Size = new System.Drawing.Size(192, 48);
            this.chkVerfolgenderGraf.TabIndex = 2;
            this.chkVerfolgenderGraf.Text = "Momentaner Messkurvenbereich ständig anzeigen (verfolgen)";
            // 
            // grpStoppTrigger
            // 
            this.grpStoppTrigger.Controls.Add(this.labStoppTriggerMessdauer);
            this.grpStoppTrigger.Controls.Add(this.grpStoppTriggerMessdauer);
            this.grpStoppTrigger.Controls.Add(this.grpStoppTriggerSchwellwert);
            this.grpStoppTrigger.Location = new System.Drawing.Point(8, 264);
            this.grpStoppTrigger.Name = "grpStoppTrigger";
            this.grpStoppTrigger.Size = new System.Drawing.Size(456, 104);
            this.grpStoppTrigger.TabIndex = 16;
            this.grpStoppTrigger.TabStop = false;
            this.grpStoppTrigger.Text = "Stopp-Trigger-Einstellung";
            // 
            // labStoppTriggerMessdauer
            // 
            this.labStoppTriggerMessdauer.AutoSize = true;
            this.labStoppTriggerMessdauer.Location = new System.Drawing.Point(312, 24);
            this.labStoppTriggerMessdauer.Name = "labStoppTriggerMessdauer";
            this.labStoppTriggerMessdauer.Size = new System.Drawing.Size(60, 16);
            this.labStoppTriggerMessdauer.TabIndex = 0;
            this.labStoppTriggerMessdauer.Text = "Messdauer";
            // 
            // grpStoppTriggerMessdauer
            // 
            this.grpStoppTriggerMessdauer.Controls.Add(this.label2);
            this.grpStoppTriggerMessdauer.Controls.Add(this.numStoppTriggerMessdauer);
            this.grpStoppTriggerMessdauer.Controls.Add(this.chkStoppTriggerMessdauer);
            this.grpStoppTriggerMessdauer.Location = new System.Drawing.Point(280, 24);
            this.grpStoppTriggerMessdauer.Name = "grpStoppTriggerMessdauer";
            this.grpStoppTriggerMessdauer.Size = new System.Drawing.Size(168, 72);
            this.grpStoppTriggerMessdauer.TabIndex = 28;
            this.grpStoppTriggerMessdauer.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(114, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 16);
            this.label2.TabIndex = 29;
            this.label2.Text = "s";
            // 
            // numStoppTriggerMessdauer
            // 
            this.numStoppTriggerMessdauer.DecimalPlaces = 2;
            this.numStoppTriggerMessdauer.Location = new System.Drawing.Point(16, 24);
            this.numStoppTriggerMessdauer.Maximum = new decimal(new int[] {
            14000,
            0,
            0,
            0});
            this.numStoppTriggerMessdauer.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numStoppTriggerMessdauer.Name = "numStoppTriggerMessdauer";
            this.numStoppTriggerMessdauer.Size = new System.Drawing.Size(96, 20);
            this.numStoppTriggerMessdauer.TabIndex = 1;
            this.numStoppTriggerMessdauer.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // chkStoppTriggerMessdauer
            // 
            this.chkStoppTriggerMessdauer.Location = new System.Drawing.Point(15, -6);
            this.chkStoppTriggerMessdauer.Name = "chkStoppTriggerMessdauer";
            this.chkStoppTriggerMessdauer.Size = new System.Drawing.Size(17, 24);
            this.chkStoppTriggerMessdauer.TabIndex = 0;
            this.chkStoppTriggerMessdauer.CheckedChanged += new System.EventHandler(this.chkStoppTriggerMessdauer_CheckedChanged);
            // 
            // grpStoppTriggerSchwellwert
            // 
            this.grpStoppTriggerSchwellwert.Controls.Add(this.panel2);
            this.grpStoppTriggerSchwellwert.Controls.Add(this.chkStoppTriggerSchwellwert);
            this.grpStoppTriggerSchwellwert.Controls.Add(this.numStoppTriggerWert);
            this.grpStoppTriggerSchwellwert.Controls.Add(this.panel1);
            this.grpStoppTriggerSchwellwert.Location = new System.Drawing.Point(8, 24);
            this.grpStoppTriggerSchwellwert.Name = "grpStoppTriggerSchwellwert";
            this.grpStoppTriggerSchwellwert.Size = new System.Drawing.Size(264, 72);
            this.grpStoppTriggerSchwellwert.TabIndex = 27;
            this.grpStoppTriggerSchwellwert.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.optStoppTriggerWertKleinerGleich);
            this.panel2.Controls.Add(this.optStoppTriggerWertGroesserGleich);
            this.panel2.Location = new System.Drawing.Point(16, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(40, 40);
            this.panel2.TabIndex = 28;
            // 
            // optStoppTriggerWertKleinerGleich
            // 
            this.optStoppTriggerWertKleinerGleich.Enabled = false;
            this.optStoppTriggerWertKleinerGleich.Location = new System.Drawing.Point(5, 20);
            this.optStoppTriggerWertKleinerGleich.Name = "optStoppTriggerWertKleinerGleich";
            this.optStoppTriggerWertKleinerGleich.Size = new System.Drawing.Size(35, 16);
            this.optStoppTriggerWertKleinerGleich.TabIndex = 2;
            this.optStoppTriggerWertKleinerGleich.Text = "<=";
            this.optStoppTriggerWertKleinerGleich.CheckedChanged += new System.EventHandler(this.optStoppTriggerWertKleinerGleich_CheckedChanged);
            // 
            // optStoppTriggerWertGroesserGleich
            // 
            this.optStoppTriggerWertGroesserGleich.Checked = true;
            this.optStoppTriggerWertGroesserGleich.Enabled = false;
            this.optStoppTriggerWertGroesserGleich.Location = new System.Drawing.Point(5, 4);
            this.optStoppTriggerWertGroesserGleich.Name = "optStoppTriggerWertGroesserGleich";
            this.optStoppTriggerWertGroesserGleich.Size = new System.Drawing.Size(35, 16);
            this.optStoppTriggerWertGroesserGleich.TabIndex = 1;
            this.optStoppTriggerWertGroesserGleich.TabStop = true;
            this.optStoppTriggerWertGroesserGleich.Text = ">=";
            this.optStoppTriggerWertGroesserGleich.CheckedChanged += new System.EventHandler(this.optStoppWertGroesserGleich_CheckedChanged_1);
            // 
            // chkStoppTriggerSchwellwert
            // 
            this.chkStoppTriggerSchwellwert.Location = new System.Drawing.Point(15, -6);
            this.chkStoppTriggerSchwellwert.Name = "chkStoppTriggerSchwellwert";
            this.chkStoppTriggerSchwellwert.Size = new System.Drawing.Size(97, 24);
            this.chkStoppTriggerSchwellwert.TabIndex = 0;
            this.chkStoppTriggerSchwellwert.Text = "Schwellwert...";
            this.chkStoppTriggerSchwellwert.CheckedChanged += new System.EventHandler(this.chkStoppTriggerSchwellwert_CheckedChanged);
            // 
            // numStoppTriggerWert
            // 
            this.numStoppTriggerWert.DecimalPlaces = 6;
            this.numStoppTriggerWert.Enabled = false;
            this.numStoppTriggerWert.Location = new System.Drawing.Point(64, 32);
            this.numStoppTriggerWert.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numStoppTriggerWert.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numStoppTriggerWert.Name = "numStoppTriggerWert";
            this.numStoppTriggerWert.Size = new System.Drawing.Size(103, 20);
            this.numStoppTriggerWert.TabIndex = 3;
            this.numStoppTriggerWert.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.optStoppTriggerWertY);
            this.panel1.Controls.Add(this.optStoppTriggerWertX);
            this.panel1.Location = new System.Drawing.Point(176, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(72, 40);
            this.panel1.TabIndex = 26;
            // 
            // optStoppTriggerWertY
            // 
            this.optStoppTriggerWertY.Enabled = false;
            this.optStoppTriggerWertY.Location = new System.Drawing.Point(5, 20);
            this.optStoppTriggerWertY.Name = "optStoppTriggerWertY";
            this.optStoppTriggerWertY.Size = new System.Drawing.Size(64, 16);
            this.optStoppTriggerWertY.TabIndex = 5;
            this.optStoppTriggerWertY.Text = "Y-Wert";
            this.optStoppTriggerWertY.CheckedChanged += new System.EventHandler(this.optStoppWertY_CheckedChanged);
            // 
            // optStoppTriggerWertX
            // 
            this.optStoppTriggerWertX.Checked = true;
            this.optStoppTriggerWertX.Enabled = false;
            this.optStoppTriggerWertX.Location = new System.Drawing.Point(5, 4);
            this.optStoppTriggerWertX.Name = "optStoppTriggerWertX";
            this.optStoppTriggerWertX.Size = new System.Drawing.Size(64, 16);
            this.optStoppTriggerWertX.TabIndex = 4;
            this.optStoppTriggerWertX.TabStop = true;
            this.optStoppTriggerWertX.Text = "Zeit (s)";
            this.optStoppTriggerWertX.CheckedChanged += new System.EventHandler(this.optStoppWertX_CheckedChanged);
            // 
            // grpStartTrigger
            // 
            this.grpStartTrigger.Controls.Add(this.grpStartTriggerStartzeit);
            this.grpStartTrigger.Controls.Add(this.grpStartTriggerSchwellwert);
            this.grpStartTrigger.Location = new System.Drawing.Point(8, 152);
            this.grpStartTrigger.Name = "grpStartTrigger";
            this.grpStartTrigger.Size = new System.Drawing.Size(456, 104);
            this.grpStartTrigger.TabIndex = 17;
            this.grpStartTrigger.TabStop = false;
            this.grpStartTrigger.Text = "Start-Trigger-Einstellung";
            // 
            // grpStartTriggerStartzeit
            // 
            this.grpStartTriggerStartzeit.Controls.Add(this.labDatumUhrzeit);
            this.grpStartTriggerStartzeit.Controls.Add(this.datStartTriggerDatumUhrzeit);
            this.grpStartTriggerStartzeit.Controls.Add(this.chkStartTriggerStartzeit);
            this.grpStartTriggerStartzeit.Location = new System.Drawing.Point(280, 24);
            this.grpStartTriggerStartzeit.Name = "grpStartTriggerStartzeit";
            this.grpStartTriggerStartzeit.Size = new System.Drawing.Size(168, 72);
            this.grpStartTriggerStartzeit.TabIndex = 28;
            this.grpStartTriggerStartzeit.TabStop = false;
            // 
            // labDatumUhrzeit
            // 
            this.labDatumUhrzeit.AutoSize = true;
            this.labDatumUhrzeit.Location = new System.Drawing.Point(16, 24);
            this.labDatumUhrzeit.Name = "labDatumUhrzeit";
            this.labDatumUhrzeit.Size = new System.Drawing.Size(83, 16);
            this.labDatumUhrzeit.TabIndex = 32;
            this.labDatumUhrzeit.Text = "Datum / Uhrzeit";
            // 
            // datStartTriggerDatumUhrzeit
            // 
            this.datStartTriggerDatumUhrzeit.CustomFormat = "dd.MM.yyyy     HH:mm:ss";
            this.datStartTriggerDatumUhrzeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datStartTriggerDatumUhrzeit.Location = new System.Drawing.Point(16, 40);
            this.datStartTriggerDatumUhrzeit.Name = "datStartTriggerDatumUhrzeit";
            this.datStartTriggerDatumUhrzeit.Size = new System.Drawing.Size(144, 20);
            this.datStartTriggerDatumUhrzeit.TabIndex = 1;
            // 
            // chkStartTriggerStartzeit
            // 
            this.chkStartTriggerStartzeit.Location = new System.Drawing.Point(15, -6);
            this.chkStartTriggerStartzeit.Name = "chkStartTriggerStartzeit";
            this.chkStartTriggerStartzeit.Size = new System.Drawing.Size(65, 24);
            this.chkStartTriggerStartzeit.TabIndex = 0;
            this.chkStartTriggerStartzeit.Text = "Startzeit";
            this.chkStartTriggerStartzeit.CheckedChanged += new System.EventHandler(this.chkStartTriggerStartzeit_CheckedChanged);
            // 
            // grpStartTriggerSchwellwert
            // 
            this.grpStartTriggerSchwellwert.Controls.Add(this.panel3);
            this.grpStartTriggerSchwellwert.Controls.Add(this.chkStartTriggerSchwellwert);
            this.grpStartTriggerSchwellwert.Controls.Add(this.numStartTriggerWert);
            this.grpStartTriggerSchwellwert.Controls.Add(this.panel4);
            this.grpStartTriggerSchwellwert.Location = new System.Drawing.Point(8, 24);
            this.grpStartTriggerSchwellwert.Name = "grpStartTriggerSchwellwert";
            this.grpStartTriggerSchwellwert.Size = new System.Drawing.Size(264, 72);
            this.grpStartTriggerSchwellwert.TabIndex = 27;
            this.grpStartTriggerSchwellwert.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.optStartTriggerWertKleinerGleich);
            this.panel3.Controls.Add(this.optStartTriggerWertGroesserGleich);
            this.panel3.Location = new System.Drawing.Point(16, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(40, 40);
            this.panel3.TabIndex = 28;
            // 
            // optStartTriggerWertKleinerGleich
            // 
            this.optStartTriggerWertKleinerGleich.Enabled = false;
            this.optStartTriggerWertKleinerGleich.Location = new System.Drawing.Point(5, 20);
            this.optStartTriggerWertKleinerGleich.Name = "optStartTriggerWertKleinerGleich";
            this.optStartTriggerWertKleinerGleich.Size = new System.Drawing.Size(35, 16);
            this.optStartTriggerWertKleinerGleich.TabIndex = 2;
            this.optStartTriggerWertKleinerGleich.Text = "<=";
            this.optStartTriggerWertKleinerGleich.CheckedChanged += new System.EventHandler(this.optStartTriggerWertKleinerGleich_CheckedChanged);
            // 
            // optStartTriggerWertGroesserGleich
            // 
            this.optStartTriggerWertGroesserGleich.Checked = true;
            this.optStartTriggerWertGroesserGleich.Enabled = false;
            this.optStartTriggerWertGroesserGleich.Location = new System.Drawing.Point(5, 4);
            this.optStartTriggerWertGroesserGleich.Name = "optStartTriggerWertGroesserGleich";
            this.optStartTriggerWertGroesserGleich.Size = new System.Drawing.Size(35, 16);
            this.optStartTriggerWertGroesserGleich.TabIndex = 1;
            this.optStartTriggerWertGroesserGleich.TabStop = true;
            this.optStartTriggerWertGroesserGleich.Text = ">=";
            this.optStartTriggerWertGroesserGleich.CheckedChanged += new System.EventHandler(this.optStartTriggerWertGroesserGleich_CheckedChanged);
            // 
            // chkStartTriggerSchwellwert
            // 
            this.chkStartTriggerSchwellwert.Location = new System.Drawing.Point(15, -6);
            this.chkStartTriggerSchwellwert.Name = "chkStartTriggerSchwellwert";
            this.chkStartTriggerSchwellwert.Size = new System.Drawing.Size(97, 24);
            this.chkStartTriggerSchwellwert.TabIndex = 0;
            this.chkStartTriggerSchwellwert.Text = "Schwellwert...";
            this.chkStartTriggerSchwellwert.CheckedChanged += new System.EventHandler(this.chkStartTriggerSchwellwert_CheckedChanged);
            // 
            // numStartTriggerWert
            // 
            this.numStartTriggerWert.DecimalPlaces = 6;
            this.numStartTriggerWert.Enabled = false;
            this.numStartTriggerWert.Location = new System.Drawing.Point(64, 32);
            this.numStartTriggerWert.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numStartTriggerWert.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numStartTriggerWert.Name = "numStartTriggerWert";
            this.numStartTriggerWert.Size = new System.Drawing.Size(103, 20);
            this.numStartTriggerWert.TabIndex = 3;
            this.numStartTriggerWert.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.optStartTriggerWertY);
            this.panel4.Controls.Add(this.optStartTriggerWertX);
            this.panel4.Location = new System.Drawing.Point(176, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(72, 40);
            this.panel4.TabIndex = 26;
            // 
            // optStartTriggerWertY
            // 
            this.optStartTriggerWertY.Enabled = false;
            this.optStartTriggerWertY.Location = new System.Drawing.Point(5, 20);
            this.optStartTriggerWertY.Name = "optStartTriggerWertY";
            this.optStartTriggerWertY.Size = new System.Drawing.Size(64, 16);
            this.optStartTriggerWertY.TabIndex = 5;
            this.optStartTriggerWertY.Text = "Y-Wert";
            this.optStartTriggerWertY.CheckedChanged += new System.EventHandler(this.optStartTriggerWertY_CheckedChanged);
            // 
            // optStartTriggerWertX
            // 
            this.optStartTriggerWertX.Checked = true;
            this.optStartTriggerWertX.Enabled = false;
            this.optStartTriggerWertX.Location = new System.Drawing.Point(5, 4);
            this.optStartTriggerWertX.Name = "optStartTriggerWertX";
            this.optStartTriggerWertX.Size = new System.Drawing.Size(64, 16);
            this.optStartTriggerWertX.TabIndex = 4;
            this.optStartTriggerWertX.TabStop = true;
            this.optStartTriggerWertX.Text = "Zeit (s)";
            this.optStartTriggerWertX.CheckedChanged += new System.EventHandler(this.optStartTriggerWertX_CheckedChanged);
            // 
            // labAktuelleZeit
            // 
            this.labAktuelleZeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAktuelleZeit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labAktuelleZeit.Location = new System.Drawing.Point(8, 376);
            this.labAktuelleZeit.Name = "labAktuelleZeit";
            this.labAktuelleZeit.Size = new System.Drawing.Size(216, 32);
            this.labAktuelleZeit.TabIndex = 18;
            this.labAktuelleZeit.Text = "Aktuelle Zeit";
            this.labAktuelleZeit.Visible = false;
            // 
            // timTime
            // 
            this.timTime.Enabled = true;
            this.timTime.Interval = 1000;
            this.timTime.Tick += new System.EventHandler(this.timTime_Tick);
            // 
            // grpGeraeteEinstellungen
            // 
            this.grpGeraeteEinstellungen.Controls.Add(this.chkGrenzwerteUebernehmen);
            this.grpGeraeteEinstellungen.Location = new System.Drawing.Point(8, 96);
            this.grpGeraeteEinstellungen.Name = "grpGeraeteEinstellungen";
            this.grpGeraeteEinstellungen.Size = new System.Drawing.Size(232, 48);
            this.grpGeraeteEinstellungen.TabIndex = 19;
            this.grpGeraeteEinstellungen.TabStop = false;
            this.grpGeraeteEinstellungen.Text = "Geräteeinstellungen";
            // 
            // chkGrenzwerteUebernehmen
            // 
            this.chkGrenzwerteUebernehmen.Location = new System.Drawing.Point(16, 24);
            this.chkGrenzwerteUebernehmen.Name = "chkGrenzwerteUebernehmen";
            this.chkGrenzwerteUebernehmen.Size = new System.Drawing.Size(208, 16);
            this.chkGrenzwerteUebernehmen.TabIndex = 0;
            this.chkGrenzwerteUebernehmen.Text = "Geänderte Grenzwerte übernehmen";
            // 
            // frmMessOptionen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(474, 410);
            this.Controls.Add(this.grpGeraeteEinstellungen);
            this.Controls.Add(this.labAktuelleZeit);
            this.Controls.Add(this.grpStartTrigger);
            this.Controls.Add(this.grpStoppTrigger);
            this.Controls.Add(this.grpMessung);
            this.Controls.Add(this.grpDarstellung);
            this.Controls.Add(this.cmdPanParameterizeHelp);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMessOptionen";
            this.Text = "Optionen zur Messung";
            this.Load += new System.EventHandler(this.frmMessOptionen_Load);
            this.grpDarstellung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numZeitfenster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZyklus)).EndInit();
            this.grpMessung.ResumeLayout(false);
            this.grpStoppTrigger.ResumeLayout(false);
            this.grpStoppTriggerMessdauer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numStoppTriggerMessdauer)).EndInit();
            this.grpStoppTriggerSchwellwert.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numStoppTriggerWert)).EndInit();
            this.panel1.ResumeLayout(false);
            this.grpStartTrigger.ResumeLayout(false);
            this.grpStartTriggerStartzeit.ResumeLayout(false);
            this.grpStartTriggerSchwellwert.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numStartTriggerWert)).EndInit();
            this.panel4.ResumeLayout(false);
            this.grpGeraeteEinstellungen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // Close leaves DialogResult at the Cancel set in the constructor, and nothing is
            // written.
            this.Close();
        }

        /// <summary>
        /// Writes every option back under "Settings". Each key string must match the one read in
        /// frmMessOptionen_Load exactly, as in MeasurementStopTriggerTreshold next to
        /// MeasurementStoppTriggerTresholdGreather; otherwise the value reads back as its default.
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // Both helpers are created on each click, so nothing read in Load is reused; every
            // value is taken from the controls as they are at this moment.
            CRegistry reg = new CRegistry();
            CFormat format = new CFormat();

            // Checkboxes are stored as 1 or 0, and Load treats only 1 as checked.
            if (chkObererUntererGrenzwertAnzeigen.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementShowLimits", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementShowLimits", 0);

            if (chkMinMaxwertAnzeigen.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementShowMinMaxValues", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementShowMinMaxValues", 0);

            if (chkVerfolgenderGraf.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementDisplayTrace", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementDisplayTrace", 0);

            // The cast truncates toward zero, and checked turns an out-of-range result into an
            // OverflowException; the 10 s maximum gives 10000. Text is parsed in the current
            // culture, the same culture Load used to produce it.
            reg.SetSetupValueHKCU("Settings", "MeasurementZyclus", checked((int)(Convert.ToDouble(numZyklus.Text) * 1000)));

            // The control has no decimal places, so Text holds a whole number; Convert.ToInt16
            // would throw FormatException on a fraction.
            reg.SetSetupValueHKCU("Settings", "MeasurementDisplayedSeconds", Convert.ToInt16(numZeitfenster.Text));

            if (chkGrenzwerteUebernehmen.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementSetChangedLimits", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementSetChangedLimits", 0);

            if (chkStartTriggerSchwellwert.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 0);

            // Threshold values are stored even while their trigger is off, so the last number
            // entered survives. They pass through CFormat's system-to-device conversion, and Load
            // applies the reverse call.
            reg.SetSetupStringHKCU("Settings", "MeasurementStartTriggerTresholdValue", format.ConvertSystemDoubleStringToDeviceDoubleString(numStartTriggerWert.Value.ToString()));

            // 1 means >= and 0 means <=; Load maps any value other than 1 to <=.
            if (optStartTriggerWertGroesserGleich.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdGreather", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdGreather", 0);

            // The axis is stored as 1 for the Y value and 0 for time (X).
            if (optStartTriggerWertY.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdAxis", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdAxis", 0);

            // The date is written only while the start time option is on; otherwise the previously
            // stored date stays as it was.
            if (chkStartTriggerStartzeit.Checked)
            {
                reg.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 1);
                // ToOADate gives the days since the OLE Automation base date as a double, with the
                // time of day as the fraction (noon adds .5). The double is turned into a string
                // in the current culture and passed through the same device conversion as the
                // thresholds.
                reg.SetSetupStringHKCU("Settings", "MeasurementStartTriggerTimeDateValue", format.ConvertSystemDoubleStringToDeviceDoubleString(datStartTriggerDatumUhrzeit.Value.ToOADate().ToString()));
            }
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 0);

            if (chkStoppTriggerSchwellwert.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTreshold", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTreshold", 0);

            // decimal.ToString uses the current culture's separator, so in a culture with a
            // decimal comma 10.5 is passed as "10,5"; CFormat's conversion handles it from there.
            reg.SetSetupStringHKCU("Settings", "MeasurementStopTriggerTresholdValue", format.ConvertSystemDoubleStringToDeviceDoubleString(numStoppTriggerWert.Value.ToString()));

            // Encoded like the start comparison: 1 for >=, 0 for <=.
            if (optStoppTriggerWertGroesserGleich.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdGreather", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdGreather", 0);

            // 1 means the Y value and 0 means time; because SetTriggerOptions forces Y for <=, a
            // <= threshold that is switched on is always saved with axis 1.
            if (optStoppTriggerWertY.Checked)
                reg.SetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdAxis", 1);
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdAxis", 0);

            // As with the start time, the duration is saved only while its option is checked. The
            // text 2.5 becomes 2500 ms, and the checked cast again turns an overflow into an
            // exception.
            if(chkStoppTriggerMessdauer.Checked)
            { 
                reg.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTime", 1);
                // At the 14000 s maximum this gives 14,000,000, well inside int range, and the 0.2
                // s minimum gives 200.
                double tmpZeit = Convert.ToDouble(numStoppTriggerMessdauer.Text) * 1000;
                reg.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTimeValue", checked((int)tmpZeit));
            }
            else
                reg.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTime", 0);

            // Set before Close so the caller sees OK. If any registry call above throws, this line
            // is skipped and the result stays Cancel.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// Fills the controls from stored settings, with each read supplying its own default.
        /// Assigning Checked here fires the CheckedChanged handlers, so SetTriggerOptions already
        /// runs several times while values are still half loaded.
        /// </summary>
        private void frmMessOptionen_Load(object sender, System.EventArgs e)
        {
            // The helpers are created on each load; every key name and default below has to stay
            // paired with the matching write in cmdOk_Click.
            CRegistry reg = new CRegistry();
            CFormat format = new CFormat();

            // Precision is set before the values are assigned, so they appear with
            // CGlobal.Int_Precision decimal places.
            numStartTriggerWert.DecimalPlaces = CGlobal.Int_Precision;
            numStoppTriggerWert.DecimalPlaces = CGlobal.Int_Precision;

            // Display and device options default to on (1); the trigger options further down
            // default to off (0).
            if (reg.GetSetupValueHKCU("Settings", "MeasurementShowLimits", 1) == 1)
                chkObererUntererGrenzwertAnzeigen.Checked = true;
            else
                chkObererUntererGrenzwertAnzeigen.Checked = false;

            if (reg.GetSetupValueHKCU("Settings", "MeasurementShowMinMaxValues", 1) == 1)
                chkMinMaxwertAnzeigen.Checked = true;
            else
                chkMinMaxwertAnzeigen.Checked = false;

            if (reg.GetSetupValueHKCU("Settings", "MeasurementDisplayTrace", 1) == 1)
                chkVerfolgenderGraf.Checked = true;
            else
                chkVerfolgenderGraf.Checked = false;

            if (reg.GetSetupValueHKCU("Settings", "MeasurementSetChangedLimits", 1) == 1)
                chkGrenzwerteUebernehmen.Checked = true;
            else
                chkGrenzwerteUebernehmen.Checked = false;

            // Milliseconds back to seconds: the default 150 gives the text 0.15, formatted in the
            // current culture.
            numZyklus.Text = Convert.ToString(reg.GetSetupValueHKCU("Settings", "MeasurementZyclus", 150) / 1000.0);
            // Whole seconds are stored unscaled, so no conversion is needed; the default 10 is
            // also the control's minimum.
            numZeitfenster.Text = Convert.ToString(reg.GetSetupValueHKCU("Settings", "MeasurementDisplayedSeconds", 10));

            if (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 0) == 1)
                chkStartTriggerSchwellwert.Checked = true;
            else
                chkStartTriggerSchwellwert.Checked = false;

            // The stored string goes from device to system form, is parsed in the current culture
            // and is cast to decimal, so the default "1" gives 1. The Value setter throws
            // ArgumentOutOfRangeException for numbers outside ±9999999 rather than clamping them.
            numStartTriggerWert.Value = (decimal)Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(reg.GetSetupStringHKCU("Settings", "MeasurementStartTriggerTresholdValue", "1")));

            // When 0 is stored, checking the <= button clears >= because both sit in panel3.
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdGreather", 1) == 1)
                optStartTriggerWertGroesserGleich.Checked = true;
            else
                optStartTriggerWertKleinerGleich.Checked = true;

            // The axis defaults to Y (1) here, while the designer preselects time (X).
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdAxis", 1) == 1)
                optStartTriggerWertY.Checked = true;
            else
                optStartTriggerWertX.Checked = true;

            // If both start options are stored as 1, the threshold wins. Checking
            // chkStartTriggerSchwellwert above has already run SetTriggerOptions, and when
            // chkStartTriggerStartzeit is checked here, its handler reruns SetTriggerOptions,
            // finds the threshold checked and clears the start time again.
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 0) == 1)
            {
                // When the date key is missing, the default is the current time already converted
                // to device form, so the device-to-system call wrapped around it turns it back
                // into a parsable number. The picker gets its value before the checkbox is
                // checked, so it already holds the stored time when SetTriggerOptions enables it.
                datStartTriggerDatumUhrzeit.Value = DateTime.FromOADate(Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(reg.GetSetupStringHKCU("Settings", "MeasurementStartTriggerTimeDateValue", format.ConvertSystemDoubleStringToDeviceDoubleString(DateTime.Now.ToOADate().ToString())))));
                chkStartTriggerStartzeit.Checked = true;
            }
            else
                chkStartTriggerStartzeit.Checked = false;

            if (reg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTreshold", 0) == 1)
                chkStoppTriggerSchwellwert.Checked = true;
            else
                chkStoppTriggerSchwellwert.Checked = false;

            // Read like the start value, with the same default "1" and the same range limits.
            numStoppTriggerWert.Value = (decimal)Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(reg.GetSetupStringHKCU("Settings", "MeasurementStopTriggerTresholdValue", "1")));

            // A missing key selects >=, which matches the designer's preselection.
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdGreather", 1) == 1)
                optStoppTriggerWertGroesserGleich.Checked = true;
            else
                optStoppTriggerWertKleinerGleich.Checked = true;

            // As with the start trigger, a missing axis value selects Y rather than the designer's
            // time axis.
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdAxis", 1) == 1)
                optStoppTriggerWertY.Checked = true;
            else
                optStoppTriggerWertX.Checked = true;

            // The stop trigger has the same precedence: a stored threshold flag overrides a stored
            // duration flag.
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTime", 0) == 1)
                chkStoppTriggerMessdauer.Checked = true;
            else
                chkStoppTriggerMessdauer.Checked = false;

            // Decimal division keeps the conversion exact: the default 3000 gives 3, and 2500
            // gives 2.5.
            numStoppTriggerMessdauer.Value = reg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTimeValue", 3000) / 1000m;

            // This call is needed even though handlers ran above: CheckedChanged fires only on a
            // change, so if every stored flag matched the designer state, no handler ran and the
            // enabled states would still be the designer's.
            SetTriggerOptions();
        }

        private void chkStartWert_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        /// <summary>
        /// Works out the enabled state of every trigger control from the current checkbox and radio
        /// values, and settles conflicts by changing Checked. Start and stop follow the same rules:
        /// threshold on disables and clears the time option, time option on disables and clears the
        /// threshold, and neither on enables both checkboxes and disables every detail. The Checked
        /// assignments here fire handlers that call this method again, so each branch must set
        /// values that a nested call leaves unchanged.
        /// </summary>
        private void SetTriggerOptions()
        {
            // A change to Checked fires the matching handler at once, so any nested
            // SetTriggerOptions call finishes before the line after the assignment runs.
            if(chkStartTriggerSchwellwert.Checked)
            { 
                // Unchecking the start time fires its handler. The nested call sees the threshold
                // still checked, takes this branch again and finds nothing left to change, so the
                // recursion stops after one level.
                chkStartTriggerStartzeit.Checked = false;
                chkStartTriggerStartzeit.Enabled = false;
                datStartTriggerDatumUhrzeit.Enabled = false;
                optStartTriggerWertGroesserGleich.Enabled = true;
                optStartTriggerWertKleinerGleich.Enabled = true;
                numStartTriggerWert.Enabled = true;
                optStartTriggerWertX.Enabled = true;
                optStartTriggerWertY.Enabled = true;

                // A <= comparison is allowed only on the Y value: X is disabled and Y forced. For
                // example, choosing <= while Zeit (s) is selected switches to Y-Wert at once.
                if (optStartTriggerWertKleinerGleich.Checked)
                {
                    // Checking Y fires CheckedChanged on Y and, because the panel clears X, on X
                    // as well. Each nested call enables X again above and disables it here, and
                    // since Y is already checked, no further events follow.
                    optStartTriggerWertX.Enabled = false;
                    optStartTriggerWertY.Checked = true;
                }
            }
            else
            {
                // Reached only when the threshold is unchecked, so clearing it below changes
                // nothing and fires no event; disabling it keeps the two start options exclusive.
                if (chkStartTriggerStartzeit.Checked)
                {
                    chkStartTriggerSchwellwert.Enabled = false;
                    chkStartTriggerSchwellwert.Checked = false;
                    optStartTriggerWertGroesserGleich.Enabled = false;
                    optStartTriggerWertKleinerGleich.Enabled = false;
                    numStartTriggerWert.Enabled = false;
                    optStartTriggerWertX.Enabled = false;
                    optStartTriggerWertY.Enabled = false;
                    // The picker is enabled only in this branch, so it can be edited only while
                    // the start time is the chosen start option.
                    datStartTriggerDatumUhrzeit.Enabled = true;
                }
                else
                {
                    // No start option is chosen: both checkboxes become available, and every
                    // detail control, the picker included, is disabled.
                    chkStartTriggerSchwellwert.Enabled = true;
                    optStartTriggerWertGroesserGleich.Enabled = false;
                    optStartTriggerWertKleinerGleich.Enabled = false;
                    numStartTriggerWert.Enabled = false;
                    optStartTriggerWertX.Enabled = false;
                    optStartTriggerWertY.Enabled = false;
                    chkStartTriggerStartzeit.Enabled = true;
                    datStartTriggerDatumUhrzeit.Enabled = false;
                }
            }
            // The stop trigger follows the same rules, with the duration field in place of the
            // date picker.
            if(chkStoppTriggerSchwellwert.Checked)
            {
                // The same one-level recursion as in the start branch: the nested call finds the
                // duration already cleared.
                chkStoppTriggerMessdauer.Checked = false;
                chkStoppTriggerMessdauer.Enabled = false;
                numStoppTriggerMessdauer.Enabled = false;
                optStoppTriggerWertGroesserGleich.Enabled = true;
                optStoppTriggerWertKleinerGleich.Enabled = true;
                numStoppTriggerWert.Enabled = true;
                optStoppTriggerWertX.Enabled = true;
                optStoppTriggerWertY.Enabled = true;
                if (optStoppTriggerWertKleinerGleich.Checked)
                {
                    optStoppTriggerWertX.Enabled = false;
                    // The same rule as for the start trigger: a <= stop threshold applies only to
                    // the Y value.
                    optStoppTriggerWertY.Checked = true;
                }
            }
            else
            {
                if (chkStoppTriggerMessdauer.Checked)
                {
                    chkStoppTriggerSchwellwert.Enabled = false;
                    chkStoppTriggerSchwellwert.Checked = false;
                    optStoppTriggerWertGroesserGleich.Enabled = false;
                    optStoppTriggerWertKleinerGleich.Enabled = false;
                    numStoppTriggerWert.Enabled = false;
                    optStoppTriggerWertX.Enabled = false;
                    optStoppTriggerWertY.Enabled = false;
                    // The duration field is enabled only in this branch, and cmdOk_Click saves its
                    // value only while this checkbox is checked.
                    numStoppTriggerMessdauer.Enabled = true;
                }
                else
                {
                    chkStoppTriggerSchwellwert.Enabled = true;
                    optStoppTriggerWertGroesserGleich.Enabled = false;
                    optStoppTriggerWertKleinerGleich.Enabled = false;
                    numStoppTriggerWert.Enabled = false;
                    optStoppTriggerWertX.Enabled = false;
                    optStoppTriggerWertY.Enabled = false;
                    chkStoppTriggerMessdauer.Enabled = true;
                    numStoppTriggerMessdauer.Enabled = false;
                }
            }
        }

        private void chkStoppWert_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStartWertGroesserGleich_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStartWertKleinerGleich_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStartWertX_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStartWertY_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStoppWertGroesserGleich_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStoppWertKleinerGleich_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        /// <summary>
        /// Attached to optStoppTriggerWertX in InitializeComponent.
        /// </summary>
        private void optStoppWertX_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        /// <summary>
        /// Attached to optStoppTriggerWertY in InitializeComponent.
        /// </summary>
        private void optStoppWertY_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void chkStoppWertUeberschreiten_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        /// <summary>
        /// Attached to optStoppTriggerWertGroesserGleich; its &lt;= partner uses
        /// optStoppTriggerWertKleinerGleich_CheckedChanged.
        /// </summary>
        private void optStoppWertGroesserGleich_CheckedChanged_1(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        /// <summary>
        /// The handlers from here to timTime_Tick are all attached in InitializeComponent, and each
        /// only reruns SetTriggerOptions, so the enabled states follow every change.
        /// </summary>
        private void chkStartTriggerSchwellwert_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void chkStoppTriggerSchwellwert_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void chkStartTriggerStartzeit_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void chkStoppTriggerMessdauer_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStartTriggerWertGroesserGleich_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStartTriggerWertKleinerGleich_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStartTriggerWertX_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStartTriggerWertY_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        private void optStoppTriggerWertKleinerGleich_CheckedChanged(object sender, System.EventArgs e)
        {
            SetTriggerOptions();
        }

        /// <summary>
        /// Runs every second. While chkStartTriggerStartzeit is checked, the label shows
        /// DateTime.Now, formatted into a localized text in the current culture's date and time
        /// pattern; otherwise the label is hidden.
        /// </summary>
        private void timTime_Tick(object sender, System.EventArgs e)
        {
            if (chkStartTriggerStartzeit.Checked)
            {
                // Visibility is set again only on each tick, so the label appears or disappears up
                // to one second after the checkbox changes.
                labAktuelleZeit.Visible = true;
                // Entry 3919 is used as a composite format string, and its {0} placeholder
                // receives the current time text.
                labAktuelleZeit.Text = String.Format(CGlobal.Lang.Get(3919), System.DateTime.Now.ToString());
            }
            else
                labAktuelleZeit.Visible = false;
        }

        /// <summary>
        /// Opens help with this form as owner, using 3900, the same number UpdateUI uses for the
        /// window title.
        /// </summary>
        private void cmdPanParameterizeHelp_Click(object sender, System.EventArgs e)
        {
            CHelp help = new CHelp();
            
            help.CallHelp(this, 3900);
        }

        /// <summary>
        /// Replaces the designer captions with entries from CGlobal.Lang. Start and stop share 3912
        /// to 3914, so their threshold and axis captions always match. Captions such as "s",
        /// "&gt;=" and "&lt;=" keep their designer text.
        /// </summary>
        private void UpdateUI()
        {
            this.Text = CGlobal.Lang.Get(3900);
            cmdOk.Text = CGlobal.Lang.Get(3901);
            cmdCancel.Text = CGlobal.Lang.Get(3902);
            grpDarstellung.Text = CGlobal.Lang.Get(3903);
            chkObererUntererGrenzwertAnzeigen.Text = CGlobal.Lang.Get(3904);
            chkMinMaxwertAnzeigen.Text = CGlobal.Lang.Get(3905);
            grpGeraeteEinstellungen.Text = CGlobal.Lang.Get(3906);
            chkGrenzwerteUebernehmen.Text = CGlobal.Lang.Get(3907);
            grpMessung.Text = CGlobal.Lang.Get(3908);
            labZyklus.Text = CGlobal.Lang.Get(3909);
            labZeitfenster.Text = CGlobal.Lang.Get(3910);
            // Counting 3919 in timTime_Tick, this form uses every entry from 3900 to 3920.
            chkVerfolgenderGraf.Text = CGlobal.Lang.Get(3920);
            grpStartTrigger.Text = CGlobal.Lang.Get(3911);
            chkStartTriggerSchwellwert.Text = CGlobal.Lang.Get(3912);
            optStartTriggerWertX.Text = CGlobal.Lang.Get(3913);
            optStartTriggerWertY.Text = CGlobal.Lang.Get(3914);
            // The start time checkbox gets caption 3915. The stop duration checkbox has no caption
            // of its own; its text comes from labStoppTriggerMessdauer with 3918.
            chkStartTriggerStartzeit.Text = CGlobal.Lang.Get(3915);
            labDatumUhrzeit.Text = CGlobal.Lang.Get(3916);
            grpStoppTrigger.Text = CGlobal.Lang.Get(3917);
            chkStoppTriggerSchwellwert.Text = CGlobal.Lang.Get(3912);
            optStoppTriggerWertX.Text = CGlobal.Lang.Get(3913);
            optStoppTriggerWertY.Text = CGlobal.Lang.Get(3914);
            labStoppTriggerMessdauer.Text = CGlobal.Lang.Get(3918);
        }
    }
}
