/*
 * Shows product name, version, build date, developer notes and a contact block whose mail and web
 * entries are clickable. The Load handler replaces the designer placeholders with localized
 * strings. It builds the contact text piece by piece so that each link's start offset is the text
 * length just before the link is appended. The click handler reads each link's data to choose
 * between mailto and a plain shell start.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace _9221
{
	/// <summary>
	/// This information dialog returns no result the caller relies on, and cmdQuit only closes it.
	/// </summary>
	public class frmProgramInfo : System.Windows.Forms.Form
	{     
		private System.Windows.Forms.Button cmdQuit;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Label labDate;
		private System.Windows.Forms.Label labProductName;
		private System.Windows.Forms.GroupBox grpVersion;
		private System.Windows.Forms.GroupBox fraInfo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labEntwicklung;
		private System.Windows.Forms.GroupBox grpEntwickelt;
		/// <summary>
		/// The Load handler fills this LinkLabel's Links collection with offsets into the Text it
		/// builds, and the click handler reads those links back.
		/// </summary>
		private System.Windows.Forms.LinkLabel labBurster;
		private System.ComponentModel.Container components = null;

		#region " Windows Form Designer generated code "
		
		public frmProgramInfo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
					components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmProgramInfo));
			this.cmdQuit = new System.Windows.Forms.Button();
			this.labVersion = new System.Windows.Forms.Label();
			this.labDate = new System.Windows.Forms.Label();
			this.labProductName = new System.Windows.Forms.Label();
			this.grpVersion = new System.Windows.Forms.GroupBox();
			this.fraInfo = new System.Windows.Forms.GroupBox();
			this.labBurster = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.grpEntwickelt = new System.Windows.Forms.GroupBox();
			this.labEntwicklung = new System.Windows.Forms.Label();
			this.grpVersion.SuspendLayout();
			this.fraInfo.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grpEntwickelt.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdQuit
			// 
			this.cmdQuit.Location = new System.Drawing.Point(394, 277);
			this.cmdQuit.Name = "cmdQuit";
			this.cmdQuit.Size = new System.Drawing.Size(86, 28);
			this.cmdQuit.TabIndex = 0;
			this.cmdQuit.Text = "OK";
			this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
			// 
			// labVersion
			// 
			this.labVersion.Location = new System.Drawing.Point(19, 74);
			this.labVersion.Name = "labVersion";
			this.labVersion.Size = new System.Drawing.Size(183, 18);
			this.labVersion.TabIndex = 3;
			this.labVersion.Text = "Version";
			// 
			// labDate
			// 
			this.labDate.Location = new System.Drawing.Point(19, 55);
			this.labDate.Name = "labDate";
			this.labDate.Size = new System.Drawing.Size(192, 19);
			this.labDate.TabIndex = 4;
			this.labDate.Text = "Datum";
			// 
			// labProductName
			// 
			this.labProductName.Location = new System.Drawing.Point(19, 28);
			this.labProductName.Name = "labProductName";
			this.labProductName.Size = new System.Drawing.Size(231, 18);
			this.labProductName.TabIndex = 5;
			this.labProductName.Text = "Produktbezeichnung";
			// 
			// grpVersion
			// 
			this.grpVersion.Controls.Add(this.labProductName);
			this.grpVersion.Controls.Add(this.labDate);
			this.grpVersion.Controls.Add(this.labVersion);
			this.grpVersion.Location = new System.Drawing.Point(10, 166);
			this.grpVersion.Name = "grpVersion";
			this.grpVersion.Size = new System.Drawing.Size(259, 102);
			this.grpVersion.TabIndex = 6;
			this.grpVersion.TabStop = false;
			this.grpVersion.Text = "Version";
			// 
			// fraInfo
			// 
			this.fraInfo.Controls.Add(this.labBurster);
			this.fraInfo.Controls.Add(this.panel1);
			this.fraInfo.Location = new System.Drawing.Point(10, 9);
			this.fraInfo.Name = "fraInfo";
			this.fraInfo.Size = new System.Drawing.Size(470, 148);
			this.fraInfo.TabIndex = 7;
			this.fraInfo.TabStop = false;
			// 
			// labBurster
			// 
			this.labBurster.Location = new System.Drawing.Point(125, 18);
			this.labBurster.Name = "labBurster";
			this.labBurster.Size = new System.Drawing.Size(336, 120);
			this.labBurster.TabIndex = 12;
			this.labBurster.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labBurster_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(19, 23);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(96, 83);
			this.panel1.TabIndex = 11;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(76, 65);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// grpEntwickelt
			// 
			this.grpEntwickelt.Controls.Add(this.labEntwicklung);
			this.grpEntwickelt.Location = new System.Drawing.Point(278, 166);
			this.grpEntwickelt.Name = "grpEntwickelt";
			this.grpEntwickelt.Size = new System.Drawing.Size(202, 102);
			this.grpEntwickelt.TabIndex = 8;
			this.grpEntwickelt.TabStop = false;
			this.grpEntwickelt.Text = "Entwicklung";
			// 
			// labEntwicklung
			// 
			this.labEntwicklung.Location = new System.Drawing.Point(19, 28);
			this.labEntwicklung.Name = "labEntwicklung";
			this.labEntwicklung.Size = new System.Drawing.Size(173, 64);
			this.labEntwicklung.TabIndex = 0;
			this.labEntwicklung.Text = "labEntwicklung";
			// 
			// frmProgramInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(492, 312);
			this.Controls.Add(this.grpEntwickelt);
			this.Controls.Add(this.fraInfo);
			this.Controls.Add(this.grpVersion);
			this.Controls.Add(this.cmdQuit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProgramInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Programm Info";
			this.Load += new System.EventHandler(this.frmProgramInfo_Load);
			this.grpVersion.ResumeLayout(false);
			this.fraInfo.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.grpEntwickelt.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void cmdQuit_Click(object sender, System.EventArgs e)
		{
			// Close Form:
			Close();			
		}	
		/// <summary>
		/// Load runs before the form is first shown, so the designer placeholders such as "Version"
		/// and "Datum" are replaced before the user sees them.
		/// </summary>
		private void frmProgramInfo_Load(object sender, System.EventArgs e)
		{
            this.Text = CGlobal.Lang.Get(4000);
            this.cmdQuit.Text = CGlobal.Lang.Get(4001);
			grpVersion.Text = CGlobal.Lang.Get(4002);	
			grpEntwickelt.Text = CGlobal.Lang.Get(4003);
			labBurster.Text = "© Copyright 2004-2006\n" + 
				"by Beispiel Sensorik GmbH\n" +
				"Musterweg 1\n" +
                "D-00000 Musterstadt\n" +
				"Telefon: +49 (0) 000 / 000 - 0\n" +
				"Telefax: +49 (0) 000 / 000 - 00\n" +
				"E-mail: ";			

			// ****************************
			// * Hyperlink generieren     *
			// ****************************

			int intindex = labBurster.Text.Length;
			string strhyperlink = "info@sensorik.example";

			labBurster.Text = labBurster.Text + strhyperlink + "\n";
			// The span is the address length, 21 characters here, so the link covers exactly the
			// address and not the newline after it. The address itself is stored as LinkData for
			// the click handler.
			labBurster.Links.Add(intindex, strhyperlink.Length, strhyperlink);

			// The offset is taken after the prefix, so only the address itself is clickable.
			labBurster.Text = labBurster.Text + "Internet: ";
			// The same two variables are reused, and the offset is taken only after the "Internet:
			// " prefix has been appended.
			intindex = labBurster.Text.Length;
			// This value contains no @, so the click handler passes it to Process.Start without
			// the mailto prefix.
			strhyperlink = "www.sensorik.example";

			labBurster.Text = labBurster.Text + strhyperlink + "\n";
			labBurster.Links.Add(intindex, strhyperlink.Length, strhyperlink);

			// Beta builds use a different format text, and both receive ProductVersion as
			// argument.
			if (CGlobal.Bool_BETA_SOFTWARE == true)
			{
				labVersion.Text = string.Format(CGlobal.Lang.Get(3304),Application.ProductVersion);
			}
			else
			{
				labVersion.Text = string.Format(CGlobal.Lang.Get(3303),Application.ProductVersion);
			}
			// The build date and the product code are literals passed into localized format
			// strings, whereas the version comes from Application.ProductVersion.
			labDate.Text = string.Format(CGlobal.Lang.Get(3302), "02.02.2006");
            labProductName.Text = string.Format(CGlobal.Lang.Get(4004), "9221-P001");
			labEntwicklung.Text = CGlobal.Lang.Get(4005);
		}		

		private void labBurster_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// **************************
			// * Postadresse/Hyper-Link *
			// **************************
			
			try
			{	
				// Marks the clicked link as visited so it is drawn in the visited colour.
				labBurster.Links[labBurster.Links.IndexOf(e.Link)].Visited = true;

				// The "as" cast yields null for link data that is not a string, and the following
				// check then skips the click. Both links added in Load carry string data.
				string strlink = e.Link.LinkData as string;

				if (strlink != null)
				{ 
					// Data containing an @ is opened as a mailto address, and anything else goes
					// to the shell unchanged. A failed start is caught and leaves the dialog as it
					// was.
					if (strlink.LastIndexOf("@") >= 0)
					{	
						// The mailto prefix is added here because LinkData holds only the bare
						// address.
						System.Diagnostics.Process.Start("mailto:" + strlink);
					}

					else
					{
						// The web address is passed without a scheme, exactly as it was stored in
						// LinkData.
						System.Diagnostics.Process.Start(strlink);
					}
				}
			}
			
			catch
			{
					
			}	
		}
		#endregion	
	}
} 
