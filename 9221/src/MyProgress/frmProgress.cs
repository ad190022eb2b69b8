/*
 * Shows a progress bar, a percentage label and a cancel button that a caller drives through the Do
 * methods. DoBegin enables cancelling and sets the range, the increment and step methods move the
 * bar and rewrite the label, and DoEnd closes the form unless DoSetErrorText has shown the error
 * list. Cancel sets a flag that the caller polls with IsAborted. A timer brings the form to the
 * front on every tick until it closes.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyProgress
{
	public class frmProgress : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code\
		bool BolCancelled= false;
		bool BolTransmitionActive = true;
		string titleRoot = "";

		public frmProgress() 
		{
			InitializeComponent();
		}
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.ProgressBar prgProgessBar;
		private System.Windows.Forms.Label labProgress;
		private System.Windows.Forms.ListBox lstErrorText;
		private System.Windows.Forms.Timer timTimer;

		private ManualResetEvent initEvent = new ManualResetEvent( false );
		private ManualResetEvent abortEvent = new ManualResetEvent( false );


		public bool IsErrorOccured()
		{
			// The error state is the list's visibility, which only DoSetErrorText turns on.
			return lstErrorText.Visible;
		}

		public void DoSetText( string text )
		{
			labProgress.Text = text;
		}

		public void DoSetErrorText( string strErrorText )
		{
			// The taller form reveals the list placed below the label.
			this.Height = 216;
			cmdCancel.Text = _9221.CGlobal.Lang.Get(  3102  );
			labProgress.Text = _9221.CGlobal.Lang.Get(3103);
			this.Text = _9221.CGlobal.Lang.Get(3104);
			lstErrorText.Visible = true;
			lstErrorText.Items.Add( strErrorText );
		}

		public void DoIncrement(int val)
		{
			prgProgessBar.Increment(val);
			UpdateStatusText();
		}

		public void DoIncrementNext()
		{
			// Stops one short of Maximum: with range 0..10, a value of 8 becomes 9, but 9 stays 9.
			if( prgProgessBar.Value + 1 < prgProgessBar.Maximum )
			{
				prgProgessBar.Value = prgProgessBar.Value + 1;
			}
			UpdateStatusText();
		}

		public void DoStepTo(int val)
		{
			prgProgessBar.Value = val;
			UpdateStatusText();
		}

		public void DoBegin(int minimum,int maximum)
		{
			DoBegin();
			DoSetRange( minimum,  maximum );
		}

		public void DoBegin()
		{
			cmdCancel.Enabled = true;
			this.ControlBox = true;
		}

		public void DoSetRange(int minimum,int maximum)
		{
			prgProgessBar.Minimum	= minimum;
			prgProgessBar.Maximum	= maximum;
			prgProgessBar.Value = minimum;
			// Saves the caption as it is now, so set the caption before calling this.
			titleRoot = this.Text;
		}

		public int DoRetMaxRange()
		{
			return prgProgessBar.Maximum;
		}

		public int GetCurProgValue()
		{
			return prgProgessBar.Value;
		}

		public void DoEnd()
		{
			// With errors shown, the form stays open so the user can read them.
			if( !lstErrorText.Visible )
			{
				this.Close();
			}
		}

		public bool IsAborted()
		{
			return BolCancelled ;
		}

		public void SetTransmitionState( bool bolState)
		{
			BolTransmitionActive =  bolState;
		}

		public bool IsTransmitionActive()
		{
			return BolTransmitionActive ;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// Hides the control box until DoBegin shows it again.
			this.ControlBox = false;
			initEvent.Set();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				initEvent.Close();
				abortEvent.Close();
			}
			base.Dispose( disposing );
		}

		private void UpdateStatusText()
		{

			// Uses integer division: with Minimum 0, Maximum 200 and Value 50, this gives
			// 50*100/200 = 25.
			int range = prgProgessBar.Maximum - prgProgessBar.Minimum;
			labProgress.Text = String.Format( _9221.CGlobal.Lang.Get(3105), range == 0 ? 100 : (prgProgessBar.Value - prgProgessBar.Minimum)*100/range );
	}
	private void AbortWork()
{
      abortEvent.Set();
}
	
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmProgress));
		this.prgProgessBar = new System.Windows.Forms.ProgressBar();
		this.cmdCancel = new System.Windows.Forms.Button();
		this.labProgress = new System.Windows.Forms.Label();
		this.lstErrorText = new System.Windows.Forms.ListBox();
		this.timTimer = new System.Windows.Forms.Timer(this.components);
		this.SuspendLayout();
		// 
		// prgProgessBar
		// 
		this.prgProgessBar.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.prgProgessBar.Location = new System.Drawing.Point(8, 16);
		this.prgProgessBar.Name = "prgProgessBar";
		this.prgProgessBar.Size = new System.Drawing.Size(440, 16);
		this.prgProgessBar.TabIndex = 1;
		// 
		// cmdCancel
		// 
		this.cmdCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom);
		this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cmdCancel.Enabled = false;
		this.cmdCancel.Location = new System.Drawing.Point(192, 80);
		this.cmdCancel.Name = "cmdCancel";
		this.cmdCancel.TabIndex = 2;
		this.cmdCancel.Text = "Abbrechen";
		this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
		// 
		// labProgress
		// 
		this.labProgress.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.labProgress.Location = new System.Drawing.Point(8, 40);
		this.labProgress.Name = "labProgress";
		this.labProgress.Size = new System.Drawing.Size(440, 16);
		this.labProgress.TabIndex = 4;
		// 
		// lstErrorText
		// 
		this.lstErrorText.HorizontalScrollbar = true;
		this.lstErrorText.Location = new System.Drawing.Point(8, 64);
		this.lstErrorText.Name = "lstErrorText";
		this.lstErrorText.Size = new System.Drawing.Size(440, 82);
		this.lstErrorText.TabIndex = 5;
		this.lstErrorText.Visible = false;
		// 
		// timTimer
		// 
		this.timTimer.Enabled = true;
		this.timTimer.Tick += new System.EventHandler(this.timTimer_Tick);
		// 
		// frmProgress
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(458, 111);
		this.Controls.Add(this.labProgress);
		this.Controls.Add(this.cmdCancel);
		this.Controls.Add(this.prgProgessBar);
		this.Controls.Add(this.lstErrorText);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.Name = "frmProgress";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "ProgressWindow";
		this.Closing += new System.ComponentModel.CancelEventHandler(this.frmProgress_Closing);
		this.Load += new System.EventHandler(this.frmProgress_Load);
		this.ResumeLayout(false);

	}
	#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			BolCancelled = true;
			// While a transfer is active, the form stays open and the caller must check IsAborted.
			if( !BolTransmitionActive )
				this.Close();
		}

		private void frmProgress_Load(object sender, System.EventArgs e)
		{
		    cmdCancel.Text = _9221.CGlobal.Lang.Get(3101);
			BolCancelled = false;
		}

		private void frmProgress_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stops the timer so it no longer brings the form to the front once it starts closing.
			timTimer.Enabled = false;
		}

		private void timTimer_Tick(object sender, System.EventArgs e)
		{
			this.BringToFront();
	    }

		
	}
}
