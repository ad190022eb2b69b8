/*
 * Asks for a password before a protected action and reports the outcome through DialogResult.
 * Confirming hands the typed text to CPasswort.CheckPasswort, and only a passing check sets OK and
 * closes, so every other way out leaves the caller with No.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace _9221
{
	public class frmPasswort : System.Windows.Forms.Form
	{			
		private System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.Label labQuestion;
		private System.Windows.Forms.TextBox txtPasswort;
		public System.Windows.Forms.Label labBeschreibung;
		public System.Windows.Forms.Button cmdButton1;
		public System.Windows.Forms.Button cmdButton2;
		private System.Windows.Forms.Button cmdPanParameterizeHelp;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Lays out the controls first, because UpdateUI writes into the title and both buttons and
		/// needs them to exist.
		/// </summary>
		public frmPasswort()
		{
			InitializeComponent();
			
			UpdateUI();

			// Preset to No; OnClosing keeps No for the No button, Escape or closing the window.
			DialogResult = DialogResult.No;
			txtPasswort.Focus();
			// Enter in the password box runs cmdButton1_Click through AcceptButton, so it goes
			// through the same check instead of closing the dialog directly.
			AcceptButton = cmdButton1;
			CancelButton = cmdButton2;
		}
		protected override void OnClosing(CancelEventArgs e)
		{
			// Turns any result other than OK, such as Cancel, into No before the base Closing
			// logic runs, so callers only ever have OK or No to test.
			if (DialogResult != DialogResult.OK)
				DialogResult = DialogResult.No;
			base.OnClosing(e);
		}
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never creates components, so it stays null here and only
			// base.Dispose releases the controls.
			if( disposing )
				if (components != null) 
					components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPasswort));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labQuestion = new System.Windows.Forms.Label();
			this.txtPasswort = new System.Windows.Forms.TextBox();
			this.labBeschreibung = new System.Windows.Forms.Label();
			this.cmdButton1 = new System.Windows.Forms.Button();
			this.cmdButton2 = new System.Windows.Forms.Button();
			this.cmdPanParameterizeHelp = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// labQuestion
			// 
			this.labQuestion.Location = new System.Drawing.Point(64, 16);
			this.labQuestion.Name = "labQuestion";
			this.labQuestion.Size = new System.Drawing.Size(288, 48);
			this.labQuestion.TabIndex = 1;
			this.labQuestion.Text = "Fragestellung...";
			// 
			// txtPasswort
			// 
			this.txtPasswort.Location = new System.Drawing.Point(64, 72);
			this.txtPasswort.Name = "txtPasswort";
			this.txtPasswort.PasswordChar = '*';
			this.txtPasswort.Size = new System.Drawing.Size(200, 20);
			this.txtPasswort.TabIndex = 2;
			this.txtPasswort.Text = "";
			// 
			// labBeschreibung
			// 
			this.labBeschreibung.Location = new System.Drawing.Point(64, 104);
			this.labBeschreibung.Name = "labBeschreibung";
			this.labBeschreibung.Size = new System.Drawing.Size(288, 40);
			this.labBeschreibung.TabIndex = 3;
			this.labBeschreibung.Text = "Bitte geben Sie das gültige User- oder Master-Passwort ein um Aktionen durchzuführ" +
				"en.";
			// 
			// cmdButton1
			// 
			this.cmdButton1.Location = new System.Drawing.Point(64, 152);
			this.cmdButton1.Name = "cmdButton1";
			this.cmdButton1.Size = new System.Drawing.Size(72, 24);
			this.cmdButton1.TabIndex = 4;
			this.cmdButton1.Text = "Ja";
			this.cmdButton1.Click += new System.EventHandler(this.cmdButton1_Click);
			// 
			// cmdButton2
			// 
			this.cmdButton2.Location = new System.Drawing.Point(144, 152);
			this.cmdButton2.Name = "cmdButton2";
			this.cmdButton2.Size = new System.Drawing.Size(72, 24);
			this.cmdButton2.TabIndex = 5;
			this.cmdButton2.Text = "Nein";
			this.cmdButton2.Click += new System.EventHandler(this.cmdButton2_Click);
			// 
			// cmdPanParameterizeHelp
			// 
			this.cmdPanParameterizeHelp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdPanParameterizeHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdPanParameterizeHelp.Image")));
            this.cmdPanParameterizeHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdPanParameterizeHelp.Location = new System.Drawing.Point(232, 152);
            this.cmdPanParameterizeHelp.Name = "cmdPanParameterizeHelp";
            this.cmdPanParameterizeHelp.Size = new System.Drawing.Size(40, 24);
            this.cmdPanParameterizeHelp.TabIndex = 8;
            this.cmdPanParameterizeHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
            // 
            // frmPasswort
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(362, 191);
			this.Controls.Add(this.cmdPanParameterizeHelp);
			this.Controls.Add(this.cmdButton2);
			this.Controls.Add(this.cmdButton1);
			this.Controls.Add(this.labBeschreibung);
			this.Controls.Add(this.txtPasswort);
			this.Controls.Add(this.labQuestion);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmPasswort";
			this.Text = "Bestätigung mit Passworteingabe";
			this.ResumeLayout(false);

		}

		#region "Form Events"
		/// <summary>
		/// A new CPasswort is created on every click, and the form itself is passed along with the
		/// typed text.
		/// </summary>
		private void cmdButton1_Click(object sender, System.EventArgs e)
		{
		    // ************************
		    // * Prüfung auf gültige  *
		    // * Sicherheitsstufe     *
		    // ************************

            CPasswort cpasswort = new CPasswort();

            // On a failed check the dialog stays open, the result stays No and focus returns to
            // the field for another try.
            if (cpasswort.CheckPasswort(this, txtPasswort.Text.ToString()) == false)
            {
                txtPasswort.Focus();
                return;
            }

		    // ************************
		    // * Dialog mit OK        *
			// * bestätigen und       *
			// * Schliessen dieses    *
		    // * Fensters             *
		    // ************************
			
			DialogResult = DialogResult.OK;
			// The result is set to OK before Close, so OnClosing sees OK and leaves it alone.
			Close();
		}

		private void cmdButton2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        private void cmdPanParameterizeHelp_Click(object sender, EventArgs e)
        {
            // ******************
            // * show help file *
            // ******************

            CHelp ch = new CHelp();
            // Opens help under 3850, the same number UpdateUI uses for the title.
            ch.CallHelp(this, 3850);
        }

		/// <summary>
		/// Only the title and the two buttons are localized here, while labQuestion and
		/// labBeschreibung keep their designer texts unless a caller overwrites them through their
		/// public fields.
		/// </summary>
		private void UpdateUI()
		{
            // Replaces the designer texts with localized ones, so CGlobal.Lang must be ready
            // before this form is built.
            this.Text = CGlobal.Lang.Get(3850);
            // Key 3851 labels the confirm button and 3852 labels the No button.
            this.cmdButton1.Text = CGlobal.Lang.Get(3851);
            this.cmdButton2.Text = CGlobal.Lang.Get(3852);
		}
		#endregion
	}
}
