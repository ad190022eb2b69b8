/*
 * Encrypts and decrypts strings with a password-keyed shift cipher, and computes a file checksum.
 * InitAnsi must run first, since it fills the 256-entry shift table that EncrAnsi and DecrAnsi
 * share; character n uses entry n mod 256. Encrypted text stays within codes 32 to 255 and never
 * contains a double quote, comma or caret.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace symeTia
{
	public class symeTia
	{
		
		
		private const short ASC_QUOTE = 34;
		
		private const short ASC_COMMA = 44;
		
		private const short ASC_CIRC = 94;
		
		private const short REPLACE_CODE = 95;
		
		private const short REPLACE_QUOTE = 253;
		
		private const short REPLACE_COMMA = 254;
		
		private const short REPLACE_CIRC = 255;
		
		/// <summary>
		/// Per-position shifts, all zero until InitAnsi runs with a nonempty password.
		/// </summary>
		private int [] MixBuffer;
		
		/// <summary>
		/// Marks the values already placed in MixBuffer while InitAnsi builds it.
		/// </summary>
		private bool [] UsedBuffer;
		
		public symeTia()
		{
			MixBuffer = new int [256];
			UsedBuffer = new bool [256];
		}
		
		public void InitAnsi(string pw)
		{
			int i, j;
			int a;
			int c;
			
			j = Strings.Len(pw);
			// An empty password leaves MixBuffer unchanged, so a fresh instance shifts by zero.
			if (j == 0)
			{
				return;
			}
			
			
			for (i = 0; i <= REPLACE_CIRC; i++)
			{
				UsedBuffer[i] = false;
			}
			
			// The seed is the XOR of the character-code XOR and the character-code sum, kept to 8
			// bits.
			c = (CheckSum(pw) ^ StringSum(pw)) & REPLACE_CIRC;
			
			i = 1;
			
			for (a = REPLACE_CIRC; a >= 0; a += -1)
			{
				
				c = (c + Strings.Asc(Strings.Mid(pw, i, 1))) & REPLACE_CIRC;
				
				i++;
				
				if (i > j)
				{
					i = 1;
				}
				
				// Linear probing to a free value; there are 256 slots for 256 entries, so
				// MixBuffer ends up holding each of 0 to 255 exactly once.
				while (UsedBuffer[c])
				{
					c = (c + 1) & REPLACE_CIRC;
				}
				MixBuffer[a] = c;
				UsedBuffer[c] = true;
			}
		}
		
		public string EncrAnsi(string s)
		{
			int i, j;
			int Asc, c;
			string EncrAnsi_Ret;
			
			EncrAnsi_Ret = Strings.Space(Strings.Len(s));
			
			c = 0;
			
			j = Strings.Len(s);
			for (i = 1; i <= j; i++)
			{
				Asc = Strings.Asc(Strings.Mid(s, i, 1));
				
				// Codes outside 32 to 252 become 95, so decryption cannot restore them.
				if (Asc < 32 | Asc > 252)
				{
					Asc = REPLACE_CODE;
				}
				
				// This rotates within the 221 codes from 32 to 252. For example, 'A' (65) with
				// shift 200 gives (33+200)%221+32 = 44.
				Asc = ((Asc - 32 + MixBuffer[c]) % 221) + 32;
				
				// The quote, comma and caret codes move to 253, 254 and 255, which the rotation
				// never produces, so DecrAnsi can map them back.
				switch(Asc)
				{
					
					case ASC_QUOTE: 
						Asc = REPLACE_QUOTE;
						break;
					case ASC_COMMA: 
						Asc = REPLACE_COMMA;
						break;
					case ASC_CIRC: 
						Asc = REPLACE_CIRC;
						break;
				}
				
				Microsoft.VisualBasic.CompilerServices.StringType.MidStmtStr(ref EncrAnsi_Ret, i, 1, 
				                                                             Conversions.ToString(Strings.Chr(Asc)));
				
				c = (c + 1) & REPLACE_CIRC;
			}
			return EncrAnsi_Ret;
		}
		
		public string DecrAnsi(string s)
		{
			int i, j;
			int a, c;
			string DecrAnsi_Ret;
			
			DecrAnsi_Ret = Strings.Space(Strings.Len(s));
			
			c = 0;
			
			j = Strings.Len(s);
			for (i = 1; i <= j; i++)
			{
				a = Strings.Asc(Strings.Mid(s, i, 1));
				
				switch(a)
				{
					
					case REPLACE_QUOTE: 
						a = ASC_QUOTE;
						break;
					case REPLACE_COMMA: 
						a = ASC_COMMA;
						break;
					case REPLACE_CIRC: 
						a = ASC_CIRC;
						break;
				}
				
				// Adding 442 (twice 221) keeps the dividend positive even for shifts up to 255.
				// Continuing the example, 44 gives (12+442-200)%221+32 = 65.
				Microsoft.VisualBasic.CompilerServices.StringType.MidStmtStr(ref DecrAnsi_Ret, i, 1, Conversions.ToString(Strings.Chr(((a - 32 + 442 - MixBuffer[c]) % 221) + 32)));
				
				c = (c + 1) & REPLACE_CIRC;
			}
			return DecrAnsi_Ret;
		}
		
		/// <summary>
		/// CRC-32 (IEEE) of the file's lines outside its [SECURITY] section, which holds the
		/// checksum itself; line ends and blank lines do not count. The value is the CRC's
		/// 32 bits read as a signed number, so it fits the Int32 that the file check reads back.
		/// </summary>
		public long GetCrc(string fileName)
		{
			uint crc = 0xFFFFFFFF;
			bool inSecurity = false;
			foreach (string line in System.IO.File.ReadAllLines(fileName, System.Text.Encoding.GetEncoding(28591)))
			{
				string text = line.TrimEnd('\r');
				if (text.Trim().Length == 0)
				{
					continue;
				}
				// Any section header resets the flag, so only lines from [SECURITY] up to the next
				// header are skipped.
				if (text.TrimStart().StartsWith("["))
				{
					inSecurity = text.Trim().Equals("[SECURITY]", System.StringComparison.OrdinalIgnoreCase);
				}
				if (inSecurity)
				{
					continue;
				}
				foreach (char ch in text + "\n")
				{
					// Only the low 8 bits of each char enter the CRC.
					crc ^= (byte) ch;
					for (int k = 0; k < 8; k++)
					{
						crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
					}
				}
			}
			return (int) ~crc;
		}
		
		private int CheckSum(string s)
		{
			int CheckSum_Ret;
			int i;
			CheckSum_Ret = 0;
			
			int j;
			j = Strings.Len(s);
			
			for (i = 1; i <= j; i++)
			{
				CheckSum_Ret = CheckSum_Ret ^ Strings.Asc(Strings.Mid(s, i, 1));
			}
			return CheckSum_Ret;
		}
		
		private int StringSum(string s)
		{
			int StringSum_Ret;
			int i;
			StringSum_Ret = 0;
			
			int j;
			j = Strings.Len(s);
			
			for (i = 1; i <= j; i++)
			{
				StringSum_Ret = StringSum_Ret + Strings.Asc(Strings.Mid(s, i, 1));
			}
			return StringSum_Ret;
		}
	}
}
