/*
 * Returns the value GDI reports for capability index 88 of the desktop window's device context,
 * which is obtained through User32 and released again before returning.
 */
using System.Runtime.InteropServices;

namespace _9221
{
	/// <summary>
	/// Summary description for Tools.
	/// </summary>
	public class CTools
	{
		// to detect dpi setting
		[DllImport("GDI32.dll")]
		static extern int GetDeviceCaps(int hdc,int nIndex);

		[DllImport("User32.dll")]
		static extern int GetDesktopWindow();

		[DllImport("User32.dll")]
		static extern int GetWindowDC(int hWnd);

		[DllImport("User32.dll")]
		static extern int ReleaseDC(int hWnd,int hDC);

		public CTools()
		{
		}

		/// <summary>
		/// Detect the active DPI-settings
		/// </summary>
		/// <returns>The current dpi settings.</returns>
		public int GetDPISettings()
		{
			int hWnd=GetDesktopWindow();
			int hDC=GetWindowDC(hWnd);
			int SDeviceCaps=GetDeviceCaps(hDC,88);		// query 88th device caps value
			// The DC is released right after the single query, and ReleaseDC's result is not
			// checked.
			ReleaseDC(hWnd,hDC);
			return(SDeviceCaps);
		}
	}
}
