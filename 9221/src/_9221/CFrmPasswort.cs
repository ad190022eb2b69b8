/*
 * Holds the texts for the frmPasswort dialog and shows it. The question and description default to
 * language ids 5500 and 5501 and can be overridden before the call. ShowDialog displays the dialog
 * modally over the given owner form and records whether it was closed with OK.
 */
namespace _9221
{
	public class CfrmPasswort
	{
		private string strFragetext			= CGlobal.Lang.Get(5500);
		private string strBeschreibungstext	= CGlobal.Lang.Get(5501);
		private string strButton1			= CGlobal.Lang.Get(5502);
		private string strButton2			= CGlobal.Lang.Get(5503);

		/// <summary>
		/// Set by an OK result and never reset, so MasterPasswortOk stays true after a later
		/// cancelled dialog on the same instance.
		/// </summary>
		private bool   bolPasswortOk		= false;


		public CfrmPasswort()
		{
		}

		public string Fragetext
		{
			get
			{
				return strFragetext; 
			}
			set
			{
				strFragetext = value;
			}
		}

		public string Beschreibungstext
		{
			get
			{
				return strBeschreibungstext; 
			}
			set
			{
				strBeschreibungstext = value;
			}
		}

		public string Button1
		{
			get
			{
				return strButton1; 
			}
			set
			{
				strButton1 = value;
			}
		}

		public string Button2
		{
			get
			{
				return strButton2; 
			}
			set
			{
				strButton2 = value;
			}
		}

		public bool MasterPasswortOk()
		{
			return bolPasswortOk;
		}

		public bool ShowDialog(System.Windows.Forms.Form form)
		{
			frmPasswort dlg1	= new frmPasswort();

			dlg1.labQuestion.Text       = strFragetext;
			dlg1.labBeschreibung.Text   = strBeschreibungstext;
			dlg1.Owner					= form;

			dlg1.ShowDialog();

			if(dlg1.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				bolPasswortOk = true;
			}

			// The dialog is disposed here, after its DialogResult has been read, because a form
			// shown with ShowDialog is not disposed automatically.
			dlg1.Dispose();

			return bolPasswortOk;
		}
	}
}
