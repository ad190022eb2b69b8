namespace _9221
{
	using System.Windows.Forms;

	/// <summary>
	/// Login at the start when a master password is stored: the password dialog with the login
	/// texts. An accepted password makes the user master; otherwise the rights of the access code
	/// stay in force.
	/// </summary>
	public class frmLogin : frmPasswort
	{
		public frmLogin()
		{
			labQuestion.Text = CGlobal.Lang.Get(5500);
			labBeschreibung.Text = CGlobal.Lang.Get(5501);
			Closed += delegate { CGlobal.Bol_Master = DialogResult == DialogResult.OK; };
		}
	}
}
