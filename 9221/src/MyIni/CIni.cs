/*
 * Wraps the kernel32 profile functions to read and write INI-format files. Every read copies into
 * a byte buffer whose size is intBufferLen, which SetBufferLen can change, and decodes it with the
 * system default code page. The list reads split the API's null-separated result into an array.
 * Removal works by passing null for the key or the value, which the API treats as deletion.
 */
namespace MyIni
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public class CIni
    {
        private string strIniFilename = "";
        /// <summary>
        /// Buffer size in bytes for every read: 0x1f5 is 501. The API cuts off longer values or
        /// lists to fit the buffer, so call SetBufferLen before reading large entries.
        /// </summary>
        private int intBufferLen = 0x1f5;

        [DllImport("kernel32", SetLastError=true)]
        private static extern int WritePrivateProfileString(string psSection, string psKey, string psValue, string psFile);

        public int ReadValue(string strSection, string strKey, string strDefault, out string strReturnString, string strFilename)
        {
            byte[] srBuffer = new byte[this.intBufferLen];
            Encoding objEncoding = Encoding.Default;
            // The API returns the number of characters copied, not counting the terminating null.
            // Using that count as the decode length keeps trailing zero bytes out of the string.
            // When the key is missing, strDefault is copied into the buffer instead.
            int intLength = GetPrivateProfileString(strSection, strKey, strDefault, srBuffer, this.intBufferLen, strFilename);
            strReturnString = objEncoding.GetString(srBuffer, 0, intLength);
            return intLength;
        }

        public int GetBufferLen()
        {
            return this.intBufferLen;
        }

        [DllImport("kernel32", SetLastError=true)]
        private static extern int GetPrivateProfileString(string psSection, string psKey, string psDefault, byte[] psrReturn, int piBufferLen, string psFile);
        public void ReadSections(ref Array poSections)
        {
            byte[] srBuffer = new byte[this.intBufferLen];
            // With a null section and a null key, the API fills the buffer with every section
            // name, each ending in a null, plus one more null at the end.
            int intLength = GetPrivateProfileString(null, null, null, srBuffer, this.intBufferLen, this.strIniFilename);
            if (intLength != 0)
            {
                Encoding objEncoding = Encoding.Default;
                // For a buffer holding a\0b\0\0 the API returns 4, and decoding 3 bytes gives
                // a\0b; new char[1] holds one NUL, so the split gives [a, b]. If nothing is read,
                // poSections keeps its old value.
                poSections = objEncoding.GetString(srBuffer, 0, intLength - 1).Split(new char[1]);
            }
        }

        public void ReadValues(string psSection, ref Array poValues)
        {
            byte[] srBuffer = new byte[this.intBufferLen];
            // A null key asks for every key name in psSection, in the same null-separated layout
            // that ReadSections splits.
            int intLength = GetPrivateProfileString(psSection, null, null, srBuffer, this.intBufferLen, this.strIniFilename);
            if (intLength != 0)
            {
                Encoding objEncoding = Encoding.Default;
                poValues = objEncoding.GetString(srBuffer, 0, intLength - 1).Split(new char[1]);
            }
        }

        public void RemoveSection(string psSection)
        {
            // A null key deletes the whole section, including all its entries.
            WritePrivateProfileString(psSection, null, null, this.strIniFilename);
        }

        public void RemoveValue(string psSection, string psKey, string strIniFilename)
        {
            // A null value deletes only this key and leaves the rest of the section in place.
            WritePrivateProfileString(psSection, psKey, null, strIniFilename);
        }

        public void SetBufferLen(int intLen)
        {
            this.intBufferLen = intLen;
        }

        public void WriteValue(string strSection, string strKey, string strValue, string strIniFilename)
        {
            // Empty values are skipped, so WriteValue cannot clear a key; RemoveValue does that. A
            // null strValue throws at the Length check.
            if (strValue.Length > 0)
            {
                WritePrivateProfileString(strSection, strKey, strValue, strIniFilename);
            }
            // This runs on every call, whether or not anything was written, so pending window
            // messages and their event handlers can run here.
            Application.DoEvents();
        }
    }
}
