/*
 * Checks an entered password and shows a localized message box for each kind of rejection.
 */
namespace _9221
{
    using System.Windows.Forms;

    public class CPasswort
    {
        /// <summary>
        /// The checks run in this order: empty input gives message 5700, fewer than four characters
        /// gives 5702, and then the comparisons follow. For example, "abc" fails the length check
        /// before it is compared with anything.
        /// </summary>
        public bool CheckPasswort(IWin32Window hwnd, string strPasswort)
        {
            if (strPasswort.Length == 0)
            {
                MessageBox.Show(hwnd, CGlobal.Lang.Get(5700), CGlobal.Lang.Get(5701), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (strPasswort.Length < 4)
            {
                MessageBox.Show(hwnd, CGlobal.Lang.Get(5702), CGlobal.Lang.Get(5701), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // While a new password is set, it is the only accepted value and replaces both the
            // emergency constant and the master password.
            if (CGlobal.Str_NeuesPasswort.Length > 0)
            {
                if (strPasswort == CGlobal.Str_NeuesPasswort)
                {
                    return true;
                }
                MessageBox.Show(hwnd, CGlobal.Lang.Get(5703), CGlobal.Lang.Get(5704), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The emergency constant and Str_MasterPasswort are each accepted by exact,
            // case-sensitive comparison.
            if (strPasswort == "<EMERGENCY_PASSWORD>")
            {
                return true;
            }
            if (strPasswort == CGlobal.Str_MasterPasswort)
            {
                return true;
            }
            MessageBox.Show(hwnd, CGlobal.Lang.Get(5705), CGlobal.Lang.Get(5701), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
    }
}
