/*
 * Borderless splash form that fades in and fills a progress bar, then closes itself. frmIntro_Load
 * fills the labels from CGlobal.Lang and starts timTransparenz. Each tick then raises the opacity
 * and advances intProgress until the bar's maximum is reached.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace _9221
{
	/// <summary>
	/// Shows a borderless form that starts fully transparent and is closed from its own timer
	/// handler. One tick advances both fltOpacity and intProgress, but at different rates, so the
	/// form is fully opaque after 100 ticks while the bar keeps filling until tick 250. The timer
	/// only starts in frmIntro_Load, so nothing moves before the labels are set.
	/// </summary>
	public class frmIntro : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labLoad;
		private System.Windows.Forms.ProgressBar prgProgress;
		/// <summary>
		/// Progress counter copied into prgProgress; it grows by 4 per tick toward the bar's
		/// maximum of 1000.
		/// </summary>
		private int											intProgress	=	0;
		private System.Windows.Forms.Label labDate;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Label labBursterInfo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Timer timTransparenz;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpFrame;
		private System.Windows.Forms.Label labSoftware;
		private float										fltOpacity		=	0;


		public frmIntro()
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

		#region Windows Form Designer generated code
		/// <summary>
		/// The tick arithmetic depends on values set here: a bar maximum of 1000, a 10 ms timer
		/// interval and a starting form opacity of 0.
		/// </summary>
		private void InitializeComponent()
		{
			this.components							=	new System.ComponentModel.Container();
			System.Resources.ResourceManager	resources		=	new System.Resources.ResourceManager(typeof(frmIntro));
			this.grpFrame							=	new System.Windows.Forms.GroupBox();
			this.labLoad							=	new System.Windows.Forms.Label();
			this.prgProgress						=	new System.Windows.Forms.ProgressBar();
			this.labDate							=	new System.Windows.Forms.Label();
			this.labVersion							=	new System.Windows.Forms.Label();
			this.labBursterInfo						=	new System.Windows.Forms.Label();
			this.panel1								=	new System.Windows.Forms.Panel();
			this.pictureBox1						=	new System.Windows.Forms.PictureBox();
			this.labSoftware						=	new System.Windows.Forms.Label();
			this.timTransparenz						=	new System.Windows.Forms.Timer(this.components);
			this.grpFrame.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();

			// 
			// grpFrame				
			// 
			this.grpFrame.BackColor					=	System.Drawing.SystemColors.Control;
			this.grpFrame.Controls.Add(this.labLoad);
			this.grpFrame.Controls.Add(this.prgProgress);
			this.grpFrame.Controls.Add(this.labDate);
			this.grpFrame.Controls.Add(this.labVersion);
			this.grpFrame.Controls.Add(this.labBursterInfo);
			this.grpFrame.Controls.Add(this.panel1);
			this.grpFrame.Controls.Add(this.labSoftware);
			this.grpFrame.Location					=	new System.Drawing.Point(2, -3);
			this.grpFrame.Name						=	"grpFrame";
			this.grpFrame.Size						=	new System.Drawing.Size(406, 147);
			this.grpFrame.TabIndex					=	14;
			this.grpFrame.TabStop					=	false;
			
			// 
			// labLoad			
			// 
			this.labLoad.Location					=	new System.Drawing.Point(10, 105);
			this.labLoad.Name						=	"labLoad";
			this.labLoad.Size						=	new System.Drawing.Size(96, 18);
			this.labLoad.TabIndex					=	19;
			this.labLoad.Text						=	"Lädt...";

			// 
			// prgProgress		
			// 
			this.prgProgress.Location				=	new System.Drawing.Point(12, 123);
			this.prgProgress.Maximum				=	1000;
			this.prgProgress.Name					=	"prgProgress";
			this.prgProgress.Size					=	new System.Drawing.Size(94, 14);
			this.prgProgress.Step					=	50;
			this.prgProgress.TabIndex				=	18;
			
			// 
			// labDate			
			// 
			this.labDate.Font						=	new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labDate.Location					=	new System.Drawing.Point(134, 105);
			this.labDate.Name						=	"labDate";
			this.labDate.Size						=	new System.Drawing.Size(202, 18);
			this.labDate.TabIndex					=	17;
			this.labDate.Text						=	"Datum";
			
			// 
			// labVersion		
			// 
			this.labVersion.Font					=	new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labVersion.Location				=	new System.Drawing.Point(134, 122);
			this.labVersion.Name					=	"labVersion";
			this.labVersion.Size					=	new System.Drawing.Size(202, 19);
			this.labVersion.TabIndex				=	16;
			this.labVersion.Text					=	"Version";
			
			// 
			// labBursterInfo	
			// 
			this.labBursterInfo.Font				=	new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labBursterInfo.Location			=	new System.Drawing.Point(115, 65);
			this.labBursterInfo.Name				=	"labBursterInfo";
			this.labBursterInfo.Size				=	new System.Drawing.Size(288, 33);
			this.labBursterInfo.TabIndex			=	15;
			this.labBursterInfo.Text				=	"Beispiel Messgeräte gmbh & co kg\n© Copyright 2004-2005";
			this.labBursterInfo.TextAlign			=	System.Drawing.ContentAlignment.TopRight;
			this.labBursterInfo.UseMnemonic			=	false;
			
			// 
			// panel1			
			// 
			this.panel1.BackColor					=	System.Drawing.Color.White;
			this.panel1.BorderStyle					=	System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location					=	new System.Drawing.Point(12, 17);
			this.panel1.Name						=	"panel1";
			this.panel1.Size						=	new System.Drawing.Size(96, 83);
			this.panel1.TabIndex					=	14;
			
			// 
			// pictureBox1		
			// 
			this.pictureBox1.BackColor				=	System.Drawing.Color.White;
			this.pictureBox1.Image					=	((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location				=	new System.Drawing.Point(10, 9);
			this.pictureBox1.Name					=	"pictureBox1";
			this.pictureBox1.Size					=	new System.Drawing.Size(76, 65);
			this.pictureBox1.SizeMode				=	System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex				=	8;
			this.pictureBox1.TabStop				=	false;
			
			// 
			// labSoftware		
			// 
			this.labSoftware.Font					=	new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labSoftware.Location				=	new System.Drawing.Point(115, 13);
			this.labSoftware.Name					=	"labSoftware";
			this.labSoftware.Size					=	new System.Drawing.Size(288, 56);
			this.labSoftware.TabIndex				=	13;
		    this.labSoftware.Text					=	"9221-P001";
		    this.labSoftware.TextAlign				=	System.Drawing.ContentAlignment.TopRight;

			// 
			// timTransparenz	
			// 
		    this.timTransparenz.Interval			=	10;
		    this.timTransparenz.Tick				+=	new System.EventHandler(this.timTransparenz_Tick);

			// 
			// frmIntro		
			// 
		    this.AutoScaleBaseSize					=	new System.Drawing.Size(6, 15);
		    this.BackColor							=	System.Drawing.SystemColors.Control;
		    this.ClientSize							=	new System.Drawing.Size(410, 146);
		    this.Controls.Add(this.grpFrame);
		    this.FormBorderStyle					=	System.Windows.Forms.FormBorderStyle.None;
		    this.Icon								=	((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.Name								=	"frmIntro";
		    this.Opacity							=	0;
		    this.StartPosition						=	System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text								=	"9221-P001 startet...";
		    this.Load								+=	new System.EventHandler(this.frmIntro_Load);
		    this.grpFrame.ResumeLayout(false);
		    this.panel1.ResumeLayout(false);
		    this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// At 4 per tick the bar reaches 1000 after 250 ticks, which is 2.5 seconds at the 10 ms
		/// interval when ticks arrive on time. Opacity grows by 0.01 per tick and reaches 1 after
		/// 100 ticks.
		/// </summary>
		private void timTransparenz_Tick(object sender, System.EventArgs e)
		{
			
			if (fltOpacity < 100)
			{
				fltOpacity += 0.01f;
				this.Opacity = fltOpacity;
			}
			if (intProgress < prgProgress.Maximum)
				intProgress += 4;
			
			// The timer is stopped before Close, so no further tick runs while the form is
			// closing.
			if (intProgress >= prgProgress.Maximum)
			{
				// Clamping keeps the counter in range if a step that does not divide the maximum
				// overshoots it; with 4 and 1000 the counter lands exactly on 1000.
				intProgress = prgProgress.Maximum;
				timTransparenz.Enabled = false;
				this.Close();
			}
			else
			{
				// Value is set only while the counter is below the maximum, so the last value
				// shown is 996 before the form closes.
				prgProgress.Value = intProgress;
				// DoEvents processes pending messages, so the new bar value and opacity are
				// painted at once.
				Application.DoEvents();
			}
		}

		private void frmIntro_Load(object sender, System.EventArgs e)
		{
			// Each label text is a format string looked up in CGlobal.Lang by numeric key; the
			// later ones have their placeholder filled by string.Format.
			labLoad.Text =  CGlobal.Lang.Get(3301);

			// The beta flag only chooses between two version formats, and both insert
			// ProductVersion.
			if (CGlobal.Bool_BETA_SOFTWARE)
				labVersion.Text = string.Format(CGlobal.Lang.Get(3304),Application.ProductVersion);
			else
				labVersion.Text =  string.Format(CGlobal.Lang.Get(3303),Application.ProductVersion) ;
			
			// Firmeninformation
			labBursterInfo.Text						=	string.Format(CGlobal.Lang.Get(3313), "2004-2006");

			labDate.Text				= string.Format(CGlobal.Lang.Get(3302), "02.02.2006");

			// The fade starts only after every label is filled, so the form, which starts at
			// opacity 0, first appears with its final texts.
			timTransparenz.Enabled	= true;
		}
	}
}
