/*
 * Static helpers that convert between hex-digit strings, byte arrays and strings holding one
 * character per byte, using the Visual Basic string functions with 1-based Mid positions. Hex
 * pairs are read high digit first, and each digit is decoded by HexToDec. Results come back
 * through ref or array parameters, and most helpers append to what the caller passed in, so the
 * caller sets the starting value of the output.
 */
using System;
using System.Windows;
using AmiAgent;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp
{
	static class SCAPI_UTILS
	{
        
        /// <summary>
        /// Public static form reference; it lives for the whole process and is shared by every
        /// caller.
        /// </summary>
        public static Form frmCurrent;
		
		//  Convert REPLY / STATUS to ASCII or HEX STR ---------------------------------------------------
		
		internal static void BinToStr(String BinIn, ref String StrOut, Int32 size)
		{
			// STATIC METHOD CONVERT 1 BYTE TO HEX AS AN BINARY ASCII
			
			String StrIn = String.Empty;
			Int32  i;
			
			for (i = 0; i <= size - 1; i++)
			{
				// Each of the first size characters becomes two uppercase hex digits. The "0"
				// prefix plus Right(…, 2) pads one-digit values: "A" (code 65) gives "41", code 10
				// gives "0A". size must not exceed BinIn's length.
				StrIn  = Strings.Right("0" + Strings.Asc(Strings.Mid(BinIn, i + 1, 1)[0]).ToString("X"), 2);
				StrOut = StrOut.Trim() + StrIn; 
			}
			
		}
		
		//  Convert STRING to BIN ------------------------------------------------------------------------
		
		internal static void StrToBin(String StrIn, ref byte [] ByteOut)
		{
			String StrData = String.Empty;
			int i, iTemp = 0, iTemp1, iTemp2 = 0, iTemp3 = 0;
			int iDataTotal = StrIn.Length;
			int iData = 1;
			iTemp2 = iDataTotal / 2;
			// The array has one more byte than there are pairs, so the last byte stays 0, and an
			// odd trailing digit is ignored. For example, "1A2B" gives two pairs and {26, 43, 0}.
			ByteOut = new byte[iTemp2+1];
			for (i = 0; i < iTemp2; i++)
			{
				StrData = Strings.Mid(StrIn, iData, 1);
				HexToDec(StrData, ref iTemp);

				iData++;
				StrData = Strings.Mid(StrIn, iData, 1);
				HexToDec(StrData, ref iTemp3);
				iData++;
				// The high digit is weighted by 16: "1A" gives 1*16+10 = 26.
				iTemp1 = (int)( (iTemp)* 16)+ iTemp3;
				ByteOut[i]=(byte)iTemp1;
			}
		}

		/// <summary>
		/// Decodes the same pairs as StrToBin but appends one character per pair to BinOut.
		/// </summary>
		internal static void StrToBin2(String StrIn, ref String BinOut)
		{
			String StrData = String.Empty;
			int i, iTemp = 0, iTemp1 = 0, iTemp2 = 0, iTemp3 = 0;
			int iDataTotal = StrIn.Length;
			int iData = 1;
			iTemp2 = (iDataTotal / 2);
			for (i = 0; i < iTemp2; i++)
			{
				StrData = Strings.Mid(StrIn, iData, 1);
				HexToDec(StrData, ref iTemp);

				iData++;
				StrData = Strings.Mid(StrIn, iData, 1);
				HexToDec(StrData, ref iTemp3);
				iData++;
				iTemp1 = (iTemp) * 16 + iTemp3;
				BinOut = BinOut + Strings.Chr(iTemp1).ToString();
			}
		}

		/// <summary>
		/// The same decoding as StrToBin2, appending to StrChar; for example, "4142" appends "AB".
		/// </summary>
		internal static void StrHexToCharCode(String StrIn, ref String StrChar)
		{
			String StrData = String.Empty;
			int i, iTemp = 0, iTemp1 = 0, iTemp2 = 0, iTemp3 = 0;
			int iDataTotal = StrIn.Length;
			int iData = 1;
			iTemp2 = iDataTotal / 2;
			for (i = 0; i < iTemp2; i++)
			{
				StrData = Strings.Mid(StrIn, iData, 1);
				HexToDec(StrData, ref iTemp);

				iData++;
				StrData = Strings.Mid(StrIn, iData, 1);
				HexToDec(StrData, ref iTemp3);
				iData++;
				iTemp1 = iTemp * 16 + iTemp3;
				StrChar = StrChar + Strings.Chr(iTemp1).ToString();
			}
		}
		
		//  HEX to DECIMAL
		internal static void HexToDec(String iHex, ref int oDec)
		{
			// A to F are accepted in either case. Any other text goes to Conversion.Val, which
			// returns 0 for non-numeric text such as "G" or "", so bad digits decode as 0 and do
			// not throw.
			switch (iHex)
			{
				case "A":
				case "a":
					oDec = 10;
					break;
				case "B":
				case "b":
					oDec = 11;
					break;
				case "C":
				case "c":
					oDec = 12;
					break;
				case "D":
				case "d":
					oDec = 13;
					break;
				case "E":
				case "e":
					oDec = 14;
					break;
				case "F":
				case "f":
					oDec = 15;
					break;
				default:
					oDec = Convert.ToInt32(Conversion.Val(iHex)); 
					break;
			}
		}
		
		//  CONVERT AN ASCII HEX STRING TO 8 BIT INTEGER ARRAY-------------------------------------------
		
		internal static void ConvertKeySet(String KeyIn, int setKey, byte [,] KeyOut)
		{
			String StrData = String.Empty;
			
			int i, iTemp = 0, iTemp1 = 0, iTemp2 = 0, iTemp3 = 0;
			int iDataTotal = KeyIn.Length;
			int iData      = 1;
			// Byte i goes to row i of column setKey. Here iTemp3 holds the high digit, so pairs
			// still decode high digit first.
			iTemp2         = iDataTotal / 2;
			
			for (i = 0; i <= iTemp2-1; i++)
			{
				StrData     = Strings.Mid(KeyIn, iData, 1);
				HexToDec(StrData, ref iTemp3);
				 
				iData++;
				StrData     = Strings.Mid(KeyIn, iData, 1);
				HexToDec(StrData, ref iTemp);

				iData++;
				iTemp1      = iTemp3 * 16 + iTemp;
				KeyOut[i, setKey] = (byte)(iTemp1);
			}
			
			// Only when exactly 16 bytes (32 hex digits) were given are rows 16 to 23 set to 0, so
			// KeyOut then needs at least 24 rows. For other lengths, rows after the decoded bytes
			// are left as they were.
			if (iTemp2 == 16)
			{
				for (i = iTemp2; i <= 23; i++)
				{
					KeyOut[i, setKey] = 0;
				}
			}
		}

		internal static void pinx(String pin, int pin_len, ref String pin2, ref int pin2_len)
		{
			int iTemp1 = 0, iTemp2 = 0, iTemp = 0;

			// Reads positions 1, 3, 5 and so on, splits each character code into tens and units,
			// and appends each one times ten. For example, '5' (code 53) appends "50" and then
			// "30". pin2_len grows by 2 for each character read.
			for (int i = 1; i <= pin_len; i = i + 2)
			{
				iTemp = Strings.Asc(Strings.Mid(pin, i, 1)[0]);
				iTemp2 = iTemp / 10;
				iTemp1 = iTemp % 10;
				{
					pin2 = pin2 + (iTemp2 * 10).ToString() + (iTemp1 * 10).ToString();
				}
				pin2_len = pin2_len + 2;
			}

		}

		internal static void StrToHexStr(String StrIn, ref String HexOut)
		{
			String StrData   = String.Empty;
		 String StrOut   = String.Empty;
			int    i, iTemp;

			for (i = 1; i <= StrIn.Length; i++)
			{
				StrData = Strings.Mid(StrIn, i, 1);
				iTemp   = Strings.Asc(StrData[0]);

				// "X" is not padded, so codes below 16 give a single digit: "A" gives "41" but a
				// tab (code 9) gives "9". Output characters therefore do not have a fixed width.
				HexOut  = HexOut + iTemp.ToString("X");
			}
		}

        internal static void OutPutLine1(string StrOut)
        {
        }

        //result of function reading MAC file
        internal static void OutPutLine2(string StrOut)
        {
            //ไว้สำหรับแสดงผลว่าอ่านข้อมูลจากชิปการ์ดได้ถูกต้องหรือไม่
            
        }
	}
}
