/*
 * Builds a spreadsheet file in the binary BIFF record layout by writing records straight to a
 * FileStream. The call order is ExcelCreateFile, then ExcelCreateStandardEntry once, then
 * AddNewDataColumn for each measurement, then ExcelCloseFile. ExcelCreateFile copies the fixed
 * HEADER_BOF table to the file. The other methods append LABEL, BLANK and number records, whose
 * row comes from the shared intZeile counter. ExcelCloseFile ends the file with a short closing
 * record and releases the stream.
 */
using System;
using System.IO;
namespace _9221
{
	public class CExcel
	{
		/// <summary>
		/// Row cap for measurement rows: once intZeile reaches this value, AddNewDataColumn writes
		/// nothing more.
		/// </summary>
		private const int MAX_ZEILEN = 65000;
		/// <summary>
		/// Owns the output file. The BinaryWriter below and every byte-writing helper write to it,
		/// so their output lands in one ordered byte sequence.
		/// </summary>
		private FileStream fs; // The .file stream for the .xls file
		private BinaryWriter bw; // Binary writer for double values
		private string strBearbeiter = "";
		private string strFirma = "";
		private string strBemerkung = "";
		private string strBeschreibung = "";
		private string strDateiname = "";
		/// <summary>
		/// Running count of bytes written through the record helpers. ExcelCreateHeaderBOF also
		/// uses it as its write index, so it must be 0 when that method starts.
		/// </summary>
		private int intSp = 0;
		/// <summary>
		/// Zero-based sheet row of the last record written. Header and data rows both advance it by
		/// pre-increment.
		/// </summary>
		private int intZeile = 0;
		/// <summary>
		/// Set only once the header has been written. ExcelCloseFile checks it before it touches
		/// the streams.
		/// </summary>
		private bool bolDateiErstellt = false;

		// Fester Dateikopf: BOF, INDEX, Standardwerte, Palette, Fonts, Formate und XF-Blöcke
		private static readonly byte[] HEADER_BOF = new byte[]
		{
			// BOF
			0x09, 0x08, 0x06, 0x00, 0x00, 0x00, 0x10, 0x00, 0x00, 0x00,
			// INDEX
			0x0B, 0x02, 0x0C, 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0x00, 0x00, 0x00, 0xE4, 0x00, 0x00, 0x00,
			// DEFAULTROWHEIGHT
			0x25, 0x02, 0x04, 0x00, 0x00, 0x00, 0xC8, 0x00,
			// DEFCOLWIDTH
			0x55, 0x00, 0x02, 0x00, 0x15, 0x00,
			// PALETTE - 16 Farben
			0x92, 0x00, 0x42, 0x00, 0x10, 0x00,
			0x00, 0x00, 0x00, 0x00,
			0xFF, 0xFF, 0xFF, 0x00,
			0x33, 0x33, 0x33, 0x00,
			0x66, 0x66, 0x66, 0x00,
			0x99, 0x99, 0x99, 0x00,
			0xCC, 0xCC, 0xCC, 0x00,
			0xDD, 0xDD, 0xDD, 0x00,
			0xEE, 0xEE, 0xEE, 0x00,
			0x14, 0xC0, 0x8B, 0x00,
			0xBD, 0xE9, 0xBD, 0x00,
			0x33, 0x99, 0xCC, 0x00,
			0x99, 0xCC, 0xFF, 0x00,
			0x66, 0xCC, 0x66, 0x00,
			0x00, 0xFF, 0x99, 0x00,
			0x99, 0x66, 0xCC, 0x00,
			0xCC, 0x99, 0xCC, 0x00,
			// FONT 0 - Tahoma
			0x31, 0x02, 0x0D, 0x00, 0xA0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x06, 0x54, 0x61, 0x68, 0x6F, 0x6D, 0x61,
			// FONT 1 - Tahoma fett
			0x31, 0x02, 0x0D, 0x00, 0xA0, 0x00, 0x01, 0x00, 0x00, 0x00, 0x06, 0x54, 0x61, 0x68, 0x6F, 0x6D, 0x61,
			// FORMAT "@"
			0x1E, 0x00, 0x02, 0x00, 0x01, 0x40,
			// FORMAT "0"
			0x1E, 0x00, 0x02, 0x00, 0x01, 0x30,
			// FORMAT "0.0"
			0x1E, 0x00, 0x04, 0x00, 0x03, 0x30, 0x2E, 0x30,
			// FORMAT "0.00"
			0x1E, 0x00, 0x05, 0x00, 0x04, 0x30, 0x2E, 0x30, 0x30,
			// FORMAT "0.000"
			0x1E, 0x00, 0x06, 0x00, 0x05, 0x30, 0x2E, 0x30, 0x30, 0x30,
			// FORMAT "0.0000"
			0x1E, 0x00, 0x07, 0x00, 0x06, 0x30, 0x2E, 0x30, 0x30, 0x30, 0x30,
			// FORMAT "0.00000"
			0x1E, 0x00, 0x08, 0x00, 0x07, 0x30, 0x2E, 0x30, 0x30, 0x30, 0x30, 0x30,
			// FORMAT "0.000000"
			0x1E, 0x00, 0x09, 0x00, 0x08, 0x30, 0x2E, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30,
			// FORMAT "0.0000000"
			0x1E, 0x00, 0x0A, 0x00, 0x09, 0x30, 0x2E, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30,
			// FORMAT "0.00000000"
			0x1E, 0x00, 0x0B, 0x00, 0x0A, 0x30, 0x2E, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30,
			// FORMAT "0.000000000"
			0x1E, 0x00, 0x0C, 0x00, 0x0B, 0x30, 0x2E, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30,
			// FORMAT "0.0#"
			0x1E, 0x00, 0x05, 0x00, 0x04, 0x30, 0x2E, 0x30, 0x23,
			// XF-Blöcke
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x01, 0x00, 0x01, 0x00, 0x01, 0x00, 0x01, 0x04, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x01, 0x00, 0x01, 0x00, 0x01, 0x00, 0x41, 0x04, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x01, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x02, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x03, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x04, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x05, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x06, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x07, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x08, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x09, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x0A, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00,
			0x43, 0x02, 0x0C, 0x00, 0x00, 0x03, 0x01, 0x00, 0x01, 0x00, 0xC1, 0x03, 0x00, 0x00, 0x00, 0x00
		};

		public CExcel()
		{
		}
		/// <summary>
		/// Returns the row and byte counters to zero so a new file's header block starts again at
		/// row 0. ExcelCreateFile clears only intSp, so call this before reusing the object.
		/// </summary>
		public void Reset()
		{
			intSp = 0;
			intZeile = 0;
		}
		/// <summary>
		/// Stores text for later use. Of these setters, only Bemerkung and Beschreibung are
		/// written, by ExcelCreateStandardEntry, so they must be set before it runs.
		/// </summary>
		public void SetBearbeiter(string Bearbeiter)
		{
			strBearbeiter = Bearbeiter;
		}
		public void SetFirma(string Firma)
		{
			strFirma = Firma;
		}
		public void SetBemerkung(string Bemerkung)
		{
			strBemerkung = Bemerkung;
		}
		public void SetBeschreibung(string Beschreibung)
		{
			strBeschreibung = Beschreibung;
		}
		//--------------------------------------------------------------------------

		public bool ExcelCreateFile(string Dateiname)
		{
			// intSp is cleared here because ExcelCreateHeaderBOF indexes its buffer from it.
			strDateiname = Dateiname;
			intSp = 0;
			// Create a .file stream
			fs = new FileStream(strDateiname, FileMode.CreateNew);
			// Create a binary writer on the .file stream
			bw = new BinaryWriter(fs);
			// Create a standard "header"
			bolDateiErstellt = this.ExcelCreateHeaderBOF();

			return true;
		}

		//--------------------------------------------------------------------------

		public bool ExcelCreateStandardEntry(string strStationsname, string strSeriennummer, string strProgrammname, string strEinheit)
		{
			// Row layout traced from intZeile = 0: the title is in row 0, and date, station,
			// serial number, program, unit, description and remark are in rows 1 to 7. Row 8 stays
			// empty, the section label is in row 9 and the eight column headings are in row 10.
			// The first data row is therefore 11.
			ExcelCreateLabel(CGlobal.Lang.Get(5200), intZeile, 0, 4);
			// Blank records carry only a row, a column and an XF index. They give empty cells the
			// same style as the text beside them.
			ExcelCreateBlank(intZeile, 1, 4);

			ExcelCreateLabel(CGlobal.Lang.Get(5201), ++intZeile, 0, 3);
			// DateTime.Now.ToString() formats with the current culture, so the date text depends
			// on the machine's settings.
			ExcelCreateLabel(DateTime.Now.ToString(), intZeile, 1, 2);

			ExcelCreateLabel(CGlobal.Lang.Get(5202), ++intZeile, 0, 3);
			ExcelCreateLabel(strStationsname, intZeile, 1, 2);

			ExcelCreateLabel(CGlobal.Lang.Get(5203), ++intZeile, 0, 3);
			ExcelCreateLabel(strSeriennummer, intZeile, 1, 2);

			ExcelCreateLabel(CGlobal.Lang.Get(5204), ++intZeile, 0, 3);
			ExcelCreateLabel(strProgrammname, intZeile, 1, 2);

			ExcelCreateLabel(CGlobal.Lang.Get(5205), ++intZeile, 0, 3);
			ExcelCreateLabel(strEinheit, intZeile, 1, 2);

			ExcelCreateLabel(CGlobal.Lang.Get(5206), ++intZeile, 0, 3);
			ExcelCreateLabel(strBeschreibung, intZeile, 1, 2);
			ExcelCreateBlank(intZeile, 2, 2);
			ExcelCreateBlank(intZeile, 3, 2);
			ExcelCreateBlank(intZeile, 4, 2);
			ExcelCreateBlank(intZeile, 5, 2);
			ExcelCreateBlank(intZeile, 6, 2);
			ExcelCreateBlank(intZeile, 7, 2);

			ExcelCreateLabel(CGlobal.Lang.Get(5207), ++intZeile, 0, 3);
			ExcelCreateLabel(strBemerkung, intZeile, 1, 2);
			ExcelCreateBlank(intZeile, 2, 2);
			ExcelCreateBlank(intZeile, 3, 2);
			ExcelCreateBlank(intZeile, 4, 2);
			ExcelCreateBlank(intZeile, 5, 2);
			ExcelCreateBlank(intZeile, 6, 2);
			ExcelCreateBlank(intZeile, 7, 2);
			// This extra increment leaves row 8 without any records, so it shows as an empty row.
			++intZeile;

			ExcelCreateLabel(CGlobal.Lang.Get(5208), ++intZeile, 0, 3);
			ExcelCreateBlank(intZeile, 1, 3);
			ExcelCreateBlank(intZeile, 2, 3);
			ExcelCreateBlank(intZeile, 3, 3);
			ExcelCreateBlank(intZeile, 4, 3);
			ExcelCreateBlank(intZeile, 5, 3);
			ExcelCreateBlank(intZeile, 6, 3);
			ExcelCreateBlank(intZeile, 7, 3);

			ExcelCreateLabel(CGlobal.Lang.Get(5209), ++intZeile, 0, 4);
			ExcelCreateLabel(CGlobal.Lang.Get(5210), intZeile, 1, 4);
			ExcelCreateLabel(CGlobal.Lang.Get(5211), intZeile, 2, 4);
			ExcelCreateLabel(CGlobal.Lang.Get(5212), intZeile, 3, 4);
			ExcelCreateLabel(CGlobal.Lang.Get(5213), intZeile, 4, 4);
			ExcelCreateLabel(CGlobal.Lang.Get(5214), intZeile, 5, 4);
			ExcelCreateLabel(CGlobal.Lang.Get(5215), intZeile, 6, 4);
			ExcelCreateLabel(CGlobal.Lang.Get(5216), intZeile, 7, 4);
			return true;
		}

		//--------------------------------------------------------------------------

		public bool AddNewDataColumn(double dblTime, double dblMesswert, double dblTaraWert, double dblMinwert, double dblMaxwert, double dblObererGrenzwert, double dblUntererGrenzwert, string strBewertung)
		{
			// At the cap the call still returns true, so callers cannot tell that the row was
			// dropped. With intZeile at 64999, one more row is written, at 65000, and every later
			// call is ignored.
			if (intZeile >= MAX_ZEILEN)
			{
				return true;
			}

			// Each call writes one row: the time with XF 8, the rating as text and six numbers
			// with XF 0. For those numbers, ExcelCreateDouble replaces XF 0 with an index derived
			// from CGlobal.Int_Precision.
			this.ExcelCreateDouble(dblTime, ++intZeile, 0, 8);
			this.ExcelCreateLabel(strBewertung, intZeile, 1, 2);
			this.ExcelCreateDouble(dblMesswert, intZeile, 2, 0);
			this.ExcelCreateDouble(dblTaraWert, intZeile, 3, 0);
			this.ExcelCreateDouble(dblMinwert, intZeile, 4, 0);
			this.ExcelCreateDouble(dblMaxwert, intZeile, 5, 0);
			// Column 6 takes the lower limit and column 7 the upper limit, the reverse of the
			// parameter order. This matches the headings 5215 and 5216.
			this.ExcelCreateDouble(dblUntererGrenzwert, intZeile, 6, 0);
			this.ExcelCreateDouble(dblObererGrenzwert, intZeile, 7, 0);

			return true;
		}

		//--------------------------------------------------------------------------

		public bool ExcelCloseFile()
		{
			bool bolAntwort = true;
			// If the header was never written, nothing is appended and the method simply returns
			// true.
			if (bolDateiErstellt)
			{
				bolAntwort = this.ExcelCreateEOF();
				// Clean up
				bw.Close();
				fs.Close();
			}
			return bolAntwort;
		}

		//--------------------------------------------------------------------------

		// Create the .file header record and the other records of the header.

		public bool ExcelCreateHeaderBOF()
		{
			// The table is staged in a 550-char buffer, starting at the current value of intSp,
			// and then written byte by byte. The table must therefore stay within 550 bytes.
			char[] bytRecord = new char[550];
			foreach (byte bytWert in HEADER_BOF)
			{
				bytRecord[intSp++] = (char)bytWert;
			}
			for (int i = 0; i < intSp; i++)
			{
				fs.WriteByte((byte)bytRecord[i]);
			}
			return true;
		}

		//--------------------------------------------------------------------------

		private bool ExcelCreateLabel(string strLabel, int intZeile, int intSpalte, byte bytXfIndex)
		{
			char[] bytRecord = new char[strLabel.Length + 12];
			// This local counter shadows the field. It indexes the record buffer, while this.intSp
			// keeps the file-wide byte count.
			short intSp = 0;
			// Every record field is written as a single byte (via the (byte) casts below). The
			// lengths are split into low and high bytes, and each string byte keeps the low 8 bits.
			short intLaenge = (short)strLabel.Length;
			short intYpos = (short)intZeile;
			short intXpos = (short)intSpalte;

			bytRecord[intSp++] = (char)4; // LABEL BIFF Record
			bytRecord[intSp++] = (char)2;
			// The length field counts the bytes after the 4-byte record header: row, column and XF
			// (6 bytes), the 2-byte string length, then the text. A 5-character label gives 13
			// here and writes 4 + 13 = 17 bytes in total.
			bytRecord[intSp++] = (char)((intLaenge + 8) & 0xFF);
			bytRecord[intSp++] = (char)(((intLaenge + 8) & 0xFF00) >> 8);
			// Row and column are written low byte first. Casting to short wraps rows above 32767,
			// but the masks keep the low 16 bits. Row 65000 still becomes the bytes 0xE8 and 0xFD.
			bytRecord[intSp++] = (char)(intYpos & 0xFF);
			bytRecord[intSp++] = (char)((intYpos & 0xFF00) >> 8);
			bytRecord[intSp++] = (char)(intXpos & 0xFF);
			bytRecord[intSp++] = (char)((intXpos & 0xFF00) >> 8);
			bytRecord[intSp++] = (char)bytXfIndex;
			bytRecord[intSp++] = (char)0;
			// Länge des Strings
			bytRecord[intSp++] = (char)(intLaenge & 0xFF);
			bytRecord[intSp++] = (char)((intLaenge & 0xFF00) >> 8);
			// HIER KOMMT DER STRING
			for (int i = 0; i < intLaenge; i++)
			{
				// Each character is cast to a byte when written, so only the low 8 bits of its
				// code reach the file.
				bytRecord[intSp++] = Convert.ToChar(strLabel.Substring(i, 1));
			}
			for (int i = 0; i < intSp; i++)
			{
				fs.WriteByte((byte)bytRecord[i]);
				this.intSp++;
			}
			return true;
		}

		//--------------------------------------------------------------------------

		private bool ExcelCreateBlank(int intZeile, int intSpalte, byte bytXfIndex)
		{
			char[] bytRecord = new char[15];
			short intSp = 0;
			short intYpos = (short)intZeile;
			short intXpos = (short)intSpalte;

			// A fixed 10-byte record: type and length 6, then row, column and XF, with no data
			// part.
			bytRecord[intSp++] = (char)1;
			bytRecord[intSp++] = (char)2;
			bytRecord[intSp++] = (char)6;
			bytRecord[intSp++] = (char)0;
			bytRecord[intSp++] = (char)(intYpos & 0xFF);
			bytRecord[intSp++] = (char)((intYpos & 0xFF00) >> 8);
			bytRecord[intSp++] = (char)(intXpos & 0xFF);
			bytRecord[intSp++] = (char)((intXpos & 0xFF00) >> 8);
			bytRecord[intSp++] = (char)bytXfIndex;
			bytRecord[intSp++] = (char)0;
			for (int i = 0; i < intSp; i++)
			{
				fs.WriteByte((byte)bytRecord[i]);
				this.intSp++;
			}
			return true;
		}

		//--------------------------------------------------------------------------

		private bool ExcelCreateDouble(double dblValue, int intZeile, int intSpalte, byte bytXfIndex)
		{
			char[] bytRecord = new char[22];
			short intSp = 0;
			short intYpos = (short)intZeile;
			short intXpos = (short)intSpalte;

			bytRecord[intSp++] = (char)3;
			bytRecord[intSp++] = (char)2;
			// 14 bytes: 6 for row, column and XF, plus the 8-byte double that the BinaryWriter
			// appends after these header bytes.
			bytRecord[intSp++] = (char)14; // Data-Length - 14 Bytes
			bytRecord[intSp++] = (char)0;
			bytRecord[intSp++] = (char)(intYpos & 0xFF);
			bytRecord[intSp++] = (char)((intYpos & 0xFF00) >> 8);
			bytRecord[intSp++] = (char)(intXpos & 0xFF);
			bytRecord[intSp++] = (char)((intXpos & 0xFF00) >> 8);
			// XF 0 means "use the configured precision". With CGlobal.Int_Precision equal to 2,
			// the cell gets XF index 7.
			if (bytXfIndex == 0)
			{
				bytXfIndex = (byte)(CGlobal.Int_Precision + 5);
			}
			bytRecord[intSp++] = (char)bytXfIndex;
			bytRecord[intSp++] = (char)0; // Format
			for (int i = 0; i < intSp; i++)
			{
				fs.WriteByte((byte)bytRecord[i]);
				this.intSp++;
			}
			// BinaryWriter writes the double as 8 little-endian bytes to the same FileStream, so
			// they follow directly after the 10 record bytes above. These 8 bytes are not added to
			// intSp.
			bw.Write(dblValue);
			return true;
		}

		//--------------------------------------------------------------------------

		private bool ExcelCreateEOF()
		{
			// Four bytes: record type 10 followed by a zero data length.
			byte[] bytRecord = new byte[4];
			bytRecord[0] = 10;
			bytRecord[1] = 0;
			bytRecord[2] = 0;
			bytRecord[3] = 0;
			fs.Write(bytRecord, 0, 4);
			return true;
		}

		//--------------------------------------------------------------------------

	}
}
