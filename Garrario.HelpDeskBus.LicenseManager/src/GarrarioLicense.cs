/*
 * Checks a license made of a company name, a company code, a license string and an optional
 * first-use stamp, and reports whether it is genuine, how many days remain and what numeric
 * options it grants. Init must run first: it stores normalized copies of the inputs and verifies
 * them through IsLicenseValid. That check compares a hash of company, name and the license tail
 * with the eight hex digits that open the license. Init then derives daysLeft from an EXP date
 * option and, for TMP licenses, from a first-use date. GetOption and DaysLeft read that stored
 * state afterwards. MakeFirstUseStamp masks and shuffles today's date text with Encrypt and
 * encodes it with ToBase64, and Init reverses this with FromBase64 and Decrypt.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.LicenseManager
{
	// IGarrarioLicense provides an interface to Garrario's Licensing Logic
	// methods include:
	//		a constructor with no varibles
	//		int DaysLeft{ get { }} - returns the number of valid licsense days left
	//		bool Init(string company, string name, string license, string firstUseStamp);
	//				-initialized the license object-- cofirms that it is a valid license
	//		bool IsLicenseValid() returns true if company, name and license
	//				match, returns false otherwise
	//		int GetOption(string optionToFind) returns the integer associated with the
	//				specified option. If (optionToFind) has no value or does not
	//				exist, it returns -1. If the license is invalid, it returns -3.
	//				If the license is valid, but expired, it returns -2. So, a return
	//				value >=0 indicates that the license is both valid and current.
	//		string MakeFirstUseStamp() returns the firstUseStamp string expected by
	//				init(). Garrario systems which are qualified for a LFU license must use
	//				this method to create a unique license code for that install.
	public interface IGarrarioLicense
	{
		/// <summary>
		/// Reports the value the last Init computed: 0 before any date check, 9999999 for a license
		/// with neither EXP nor TMP, and negative once a period has run out.
		/// </summary>
		int DaysLeft { get;}
		/// <summary>
		/// Returns Succeeded only when the key matches and neither the EXP date nor the TMP period
		/// has run out; any other code names the first check that failed.
		/// </summary>
		LicenseReturnCodes Init(string company, string name, string license,
			string firstUseStamp);
		bool IsLicenseValid();
		int GetOption(string optionToFind);
		string MakeFirstUseStamp();
	}

	/// <summary>
	/// Instances keep state, so each Init overwrites the stored license, and IsLicenseValid,
	/// GetOption and DaysLeft always answer for the most recent Init call.
	/// </summary>
	public class GarrarioLicense : IGarrarioLicense
	{
		#region Private and Public member variables 
			private string company;		// Comapny Name
			private string name;		// Company Code
			/// <summary>
			/// Characters 0 to 7 hold the key digits; everything after them is both hashed into the
			/// key and searched for options.
			/// </summary>
			private string licenseNormal;	// license normaized to string of Upper case alphanumerics
			private string license;		// Orginal license string
			private int daysLeft;			// number of days left for valid LFU or non-perpetual LFU licenses
			private string firstUseStamp; //The string created by MakeFirstUseStamp ();

			// a string of "A-Z", "a-z", "0-9", "+", "/" ... used by Base64_32to24 ... and Base64_24to32

			private readonly string base64 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
		#endregion

		public GarrarioLicense ()
		{}

		// DaysLeft all hanger function...used by IGarrarioLicense interface
		public int DaysLeft
		{
			get
			{
				return daysLeft; // a negative number when expired
			}
		}

		// Init all hanger function...used by IGarrarioLicense interface
		public LicenseReturnCodes Init(string company, string name,
			string license, string firstUseStamp )
		{
			// Reset before any option lookup because GetOption answers -2 whenever daysLeft is
			// negative, and an expiry left over from an earlier Init would otherwise block the EXP
			// lookup below.
			daysLeft = 0;
			if ( (name==null) ||
				(company==null) ||
				(license==null) )
			{
				throw new NullReferenceException();
			}
			
			// check length of license
			if ( license.Length<8 )
			{
				// Returns before any field is written, so a fresh object keeps licenseNormal null
				// (which IsLicenseValid rejects), while a reused object keeps the previous
				// license.
				return LicenseReturnCodes.InvalidLicense;
			}

			// save up all the parameters, as there is no site to see why validation is
			// failing.
			if ( this.name != name )
			{
				this.name = Normalize( name );
			}
			if (this.company != company)
			{
				this.company = Normalize ( company );
			}
			this.license = license;
			licenseNormal = Normalize( license );
			this.firstUseStamp = firstUseStamp;
			// is the license string bogus? If so, don't care about out company, name
			// or firstUseStamp, they can't be valid.
			if (IsLicenseValid () == false)
			{
               // Every rejected license costs the caller a half-second pause before InvalidLicense
               // comes back.
               System.Threading.Thread.Sleep(500);
               return LicenseReturnCodes.InvalidLicense;
			}

			// is the license a non-perpetual license
			int exp = GetOption ( "EXP" ); // for non-perpetual license (EXP) is time 
			// A missing EXP gives -1 and falls to the unlimited branch; for example EXP20301231
			// yields year 2030, month 12, day 31 below.
			if ( exp > 19900101 )	//if EXP is option is found
			{
				//convert exp... an integer.. To a string
				string strExp = exp.ToString();	// raw string from license

				if ( strExp.Length < 8 )
				{
					return LicenseReturnCodes.InvalidDateFormat;
				}

            int year = System.Convert.ToInt32( strExp.Substring( 0, 4 ) );
            int month = System.Convert.ToInt32( strExp.Substring( 4, 2 ) );
            int day = System.Convert.ToInt32( strExp.Substring( 6, 2 ) );

            // An out-of-range month or day makes this constructor throw
            // ArgumentOutOfRangeException, which nothing here catches, so it leaves Init.
            DateTime expDate = new DateTime(year,month,day);
				TimeSpan licenseTimeSpan = ( expDate -DateTime.Now );
				// TimeSpan.Days truncates toward zero: at noon on the expiry day the span is about
				// -0.5 days, which is still 0, so Expired first appears 24 hours after midnight of
				// expDate.
				daysLeft = licenseTimeSpan.Days;
				if ( daysLeft < 0 )
				{
					return LicenseReturnCodes.Expired;
				}
			}		
			else
			{
				daysLeft = 9999999; // forever
			}
			
         // TMP holds a number of days counted from the first-use date, so callers must pass the
         // stamp that MakeFirstUseStamp produced on the first run.
         exp = GetOption ( "TMP" ); // is the license a LFU license?
			if ( exp > 0 ) // yes, LFU license
			{
				// decrypt firstUseStamp;
				string str = string.Empty;
				// The bool result is ignored; a stamp whose length is not a multiple of 4, such as
				// the three-letter default LicenseInspector supplies, leaves str empty, and the
				// length test below then returns InvalidDateStamp.
				FromBase64 ( firstUseStamp, ref str ); // restore orginal encrypted first use string

				// Decrypt the first use string, if valid, It should have a Pattern matching...
				// YYYY-MM-DD First Use.
				string str2 = Decrypt ( str );
				if ( str2.Length<10 || str2.IndexOf("First Use") == -1 )
				{
					return LicenseReturnCodes.InvalidDateStamp;
				}

				// Get the Date as a string
				string strDate = str2.Substring( 0, 10 );

				// replace the dashes with slashes before parsing the date
				strDate = strDate.Replace('-','/');
				try
				{
					DateTime date = DateTime.Parse ( strDate ); // if the license system time is set back
					TimeSpan licenseLFUTimeSpan = ( DateTime.Now - date );
					// Example: TMP30 with a stamp ten days old gives x = 20, which replaces
					// daysLeft only if it is smaller.
					int x = exp - licenseLFUTimeSpan.Days; // exp is the number of days the license is good
					if ( x < daysLeft)
					{
						daysLeft = x; // the smallest value... EXP or LFU, wins
					}
				}
				catch (FormatException)
				{
					return LicenseReturnCodes.InvalidDateStamp;
				}
			}
			// Checked again because the TMP period can push daysLeft below zero even when the EXP
			// date has not passed.
			if ( daysLeft < 0 )
			{
				return LicenseReturnCodes.Expired;
			}
			return LicenseReturnCodes.Succeeded;
		}

		// IsLicenseValid all hanger function...used by IGarrarioLicense interface
		public bool IsLicenseValid ()
		{
				// Make a key based on the name, company and code passed to the class.
				// compare this to the license key +
				//This method returns true if the keys match
				if ( licenseNormal == null ) // Init refused a license too short to hold a key
				{
					return false;
				}
				long key = MakeKey();
				// The raw license, not the normalized copy, supplies this key, so it must open
				// with eight hex digits; a dash or any other non-hex character there makes
				// Convert.ToInt64 throw FormatException out of this method and out of Init.
				long dwKey = GetDwKey();
            bool isEqual = ( key == dwKey );
            return isEqual;
		}

		// GetOption all hanger function...used by IGarrarioLicense interface
		public int GetOption(string optionToFind)
		{
			// A null option throws NullReferenceException and an empty one throws
			// ArgumentException; both happen before the license is checked.
			if ( optionToFind == null )
			{
				throw new System.NullReferenceException();
			}
			
			if ( optionToFind.Length < 1 )
			{
            throw new ArgumentException();
			}

			string nonDecodedOption = "";
			if ( IsLicenseValid () == false )
			{
				return -3; // license is invalid
			}
			// Relies on daysLeft from the last Init, which is why Init zeroes it before its own
			// EXP lookup.
			if ( daysLeft < 0 )
			{
				return -2;	// -2 means that the EXP date (or LFU date) has passed
			}

			//every thing we are searching for is supposed to be in the upper case
			optionToFind = optionToFind.ToUpper();

			// Find the "same" option. Just check WITHIN the normalized portion of the code
			string workString = licenseNormal.Substring(8);

			// IndexOf takes the first occurrence anywhere after the key, so a name contained in a
			// longer one, such as IN inside WIN, matches at that earlier spot.
			int found = workString.IndexOf(optionToFind);
			//did we find it?
			if ( found != -1 )
			{
				//if we find the item, goto the location the first option char was found
				workString = workString.Substring (found);
			}
			else // ... if we didn't find it, we still have a chance...)
			{
				found = nonDecodedOption.IndexOf(optionToFind);
				if (found != -1)
				{
					workString = nonDecodedOption.Substring(found);
				}
				else
				{
					workString = string.Empty;
				}
			}
			if (workString != string.Empty) // find out what the option value is if we found the option 
			{
				// WorkString now starts with the option, e.g. "EXP20040101..." and we
				// want to extract the "20040101" out of it, as the value token.
				string val = string.Empty;
				string strVal = workString.Substring(optionToFind.Length); // Fetch just the Value after the Option EXP or TMP
				// Example: for the tail EXP20301231TMP30 and option EXP, strVal is 20301231TMP30,
				// and the loop stops at the T, leaving val = 20301231.
				for (int x = 0;x<strVal.Length;x++)
				{
					if ( Char.IsWhiteSpace(strVal[x]) || Char.IsLetter(strVal[x]) )
					{
						break;
					}
					val += strVal[x].ToString();
				}
				// try to convert the value
				try
				{
					// When no digit follows the name, val stays empty and Convert throws
					// FormatException; a value above Int32.MaxValue throws OverflowException. Both
					// fall through to -1.
					return ( System.Convert.ToInt32(val) );
				}
				catch (FormatException)
				{
					// quite likely we are trying to return a value off of something that is not an
					// integer

				}
				catch (OverflowException) {}
			}
			return -1; // -1 returned when value (EXP/TMP/CNT/SUN/LNX/MAC/WIN) is not found
		}

		public string MakeFirstUseStamp()
		{
			// the current date is placed into the first use string, which is then
			// ENCRYPTED and base64 encoded
			string st = DateTime.Today.ToString ( "yyyy-MM-dd" ) + " First Use.";
			string sEnc = Encrypt( st );
			string str = string.Empty;
			ToBase64 ( sEnc, ref str );
			return str; 
		}

		// this method drops all characters that are not alphanumeric... and Upper-cases all...
		// returns empty string ("") if the input is empty or all non-alphanumeric cahrs
		private string Normalize(string input)
		{
			string str = string.Empty;

			// Example: "Acme, Inc." becomes ACMEINC. Char.IsLetterOrDigit also keeps non-ASCII
			// letters and digits.
			input = input.ToUpper();

			for (int x=0;x<input.Length;x++)
			{
				if ( Char.IsLetterOrDigit(input[x])) // if not white space or punctuation
				{
					str+=input[x].ToString();
				}
			}
			return str;
		}

		// hashing method....
		private int HashString(string input)
		{
			int hash = 19520828;

			if (input == null) // you never know
			{
				input = string.Empty;
			}

			int len = input.Length;

			char[] array = input.ToCharArray();

			// The loop runs len + 1 times, from len down to 0: the first pass mixes in the length
			// itself, and each later pass mixes in a character plus its index.
			for (int i1=len;i1>=0;i1--)
			{
				int ch;
				if (i1 == len)
				{
					ch=i1;
				}
				else
				{
					ch = array[i1]+i1;
				}
				// The two low bits of ch pick a shift of 0, 8, 16 or 24, and int additions wrap in
				// the default unchecked context. Example for "A": the length pass adds 256 + 2 and
				// the letter pass adds 16640 + 65, 16963 in all.
				hash += ch<<((ch & 3)*8);
				if ((ch&1) != 0)
				{
					hash += ch+i1;
				}
				if ((ch&2) != 0)
				{
					hash += ch*i1;
				}
				if ((ch&4) != 0)
				{
					hash += ch/(i1+1);
				}
				if ((ch&8) != 0)
				{
					hash += ch-i1;
				}
			}

			// Guarantees a nonzero hash.
			if ( hash==0 )
			{
				hash = 19520828;
			}
			return hash;
		}

		// MakeKey is the hash code created for checking against the 32bit hex code in
		// the 1st segment of the license string.
		private long MakeKey ()
		{
			// uint arithmetic wraps, so the result widened to long always lies in 0 to 4294967295,
			// the range eight hex digits can express. It depends on company, name and the whole
			// option tail, so changing any option changes the required key.
			uint key = 157;

			// this hash of the company name is added to the starting value
			key += (uint)HashString ( company );
			key *= 2;
			key += (uint)HashString ( name );
			key *= 2;
			key += (uint)HashString ( this.licenseNormal.Substring(8) );

			return key;
		}

		// GetDwKey returns the 32bit license (in HEX-Decimal notation)
		private long GetDwKey()
		{
			string str = license.Substring(0,8);
			long retVal = System.Convert.ToInt64(str,16);
			return retVal;
		}


		//Base64_32to24 ... only decodes 4 Bas64 characters out into three Characters
		// this method is only used by FromBase64.
		private string Base64_32to24(string input)
		{
			// typically, this method decodes 32 bit(4 Base64 ASC) back into 24 bits.
			string output = string.Empty;

			// Only the first four characters are read, which lets FromBase64 pass the rest of the
			// string. Example: TWFu maps to 19, 22, 5 and 46, packs into 0x4D616E, and returns M,
			// a, n.
			int val0 = base64.IndexOf(input[0].ToString());
			int val1 = base64.IndexOf(input[1].ToString());
			int val2 = base64.IndexOf(input[2].ToString());
			int val3 = base64.IndexOf(input[3].ToString());

			int buffer = val0<<18;
			buffer |= val1<<12;
			buffer |= val2<<6;
			buffer |= val3;

			// The bytes are split off lowest first and then emitted highest first, keeping the
			// original order.
			int val = buffer%256;
			buffer >>= 8;
			int val10 = buffer%256;
			buffer >>= 8;
			int val11 = buffer;

			//copy bytes to array
			output = ((char)val11).ToString() + ((char)val10).ToString() + ((char)val).ToString();

			return output;
		}

		// bitfield remap of from 24 bits to 32
		// we call this method three characters of the input string at a time
		// expand 3 bytes to 4 characters of 6 bits
		private string Base64_24to32 ( string input )
		{
			string output = string.Empty;

			// Convert.ToByte throws OverflowException for a char above 255; only the first three
			// characters are read.
			byte val0 = System.Convert.ToByte(input[0]);
			byte val1 = System.Convert.ToByte(input[1]);
			byte val2 = System.Convert.ToByte(input[2]);

			int buffer = val0<<16;
			buffer |= val1<<8;
			buffer |= val2;

			// Example: M, a, n pack into 0x4D616E and come out as TWFu, the inverse of
			// Base64_32to24.
			int val = buffer%64;
			buffer >>= 6;
			int val10 = buffer%64;
			buffer >>= 6;
			int val11 = buffer%64;
			buffer >>= 6;
			int val12 = buffer;

			//copy back to string, base64 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
			output = base64[val12].ToString() + base64[val11].ToString() + base64[val10].ToString() + base64[val].ToString();

			return output;
		}

		// this routine encodes the input to output in a base64 (modified) form

		private bool ToBase64( string input, ref string output )
		{
			output = string.Empty;

			int x,y;
			int	last = input.Length;
			// how many 3 byte blocks do we have?
			int packet = last / 3;
			//byte remainder
			int razor = last%3;
			//calculate output size...in bytes
			long size = packet * 4; // each 3 byte packet is going to be 4 bytes or characters
			if (razor>0) // 2 or 1
			{
				size += 4;
			}

			y=0;
			// lets just shove off the biggies first
			for (x=0;x<packet;x++)
			{
				// Each call reads only the first three characters of the remaining text, so every
				// pass consumes exactly one block.
				output += Base64_24to32(input.Substring(y)); 

				y+=3;
			}

			//wrap up last bytes (1 or 2)

			char[] rcircuit = new char[3];

			string str;
			switch(razor)
			{
				case 1:	//one byte remains
				{
					rcircuit[0] = input[y];
					rcircuit[1] = '0';
					rcircuit[2] = '0';
					str = Base64_24to32(rcircuit.ToString());
					output += str[0].ToString();  //only one byte is valid...
					output += '='.ToString();	//two bytes of padding
					output += '='.ToString();
					break;
				}
				case 2:	//two bytes remain
				{
					rcircuit[0] = input[y];
					rcircuit[1] = input[y+1];
					rcircuit[2] = '0';
					str = Base64_24to32(rcircuit.ToString());

					output += '='.ToString();	//one byte of padding
					break;
				}
			}

			return true;
		}

		// decode from Base64 converts from unicode string to 8 bit string.
		private bool FromBase64 ( string input, ref string output )
		{
			output = string.Empty;

			// Empty input succeeds with empty output; a length that is not a multiple of 4 fails
			// and also leaves the output empty.
			if ( input == string.Empty )
			{
				return true; // empty buffer?
			}
			int length = input.Length;

			//invalid length must be a multple of 4
			if ( (length % 4)!=0 )
			{
				return false;
			}

			//count of blocks of four
			int blocks = length/4;

			//expected buffer size
			long size = (blocks-1) *3;	// each block creates  3 bytes
			long tailsize = 3;			// initialize tailsize

			//is last byte ==?
			if ( input[length-1] == '=' )
			{
				tailsize = 2;
				//is last byte ==?
				if ( input[length-2] == '=' )
				{
					tailsize = 1;
				}
			}

			size += tailsize;
			size += 1;	//for NULL termination

			//se if pattern is valid 
			if ( tailsize != 3 )
			{
				//reduce block count by one, so tail can be handled seperatly...
				//see below
				blocks -= 1;
			}


			int x=0;
			int y;
			// decode the full blocks first
			for (y=0;y<blocks;y++)
			{
				output += Base64_32to24(input.Substring(x));
				x += 4;
			}
			if ( tailsize != 3 )
			{
				char[] tailbytes = new char[4];
				string str;

				switch (tailsize)
				{
						case 1:
						{
								tailbytes[0] = input[x];
								tailbytes[1] = input[x+1];
								tailbytes[2] = 'A';
								tailbytes[3] = 'A'; 
								str = Base64_32to24(tailbytes.ToString());

								output += str[0].ToString();
								break;
						}
						case 2:
						{
								tailbytes[0] = input[x];
								tailbytes[1] = input[x+1];
								tailbytes[2] = input[x+2];
								tailbytes[3] = 'A'; 
								str = Base64_32to24(tailbytes.ToString());

								output += str[0].ToString();
								output += str[1].ToString();
							break;
						}
						default:
							break;
				}
			}
		 return true;
		}

		// reverses Encrypt: swaps characters between the halves, mirrors them and
		// removes the modulo 3 mask
		private string Decrypt(string inString)
		{
			string outString = string.Empty;
			System.Text.StringBuilder tempString = new System.Text.StringBuilder(inString);
			int len = inString.Length; //length of input string
			int half = len >> 1;

			// Each pass undoes itself: a swap keeps its pair's bit test true, and XOR with the
			// same mask restores the character. Decrypt therefore has to run Encrypt's three
			// passes in reverse order.
			for (int i=0;i<half;i++)
			{
				char chr01 = tempString[i];
				char chr02 = tempString[i+half];
				if ((chr01 & 1) != (chr02 & 1))
				{
					tempString[i] = chr02;
					tempString[i+half] = chr01;
				}
			}

			for (int i=0;i<half;i++)
			{
				char chr01 = tempString[i];
				char chr02 = tempString[len-i-1];
				if ((chr01 & 2) == (chr02 & 2))
				{
					tempString[i] = chr02;
					tempString[len-i-1] = chr01;
				}
			}

			for (int i = 0; i < len; i++)
			{
				// The mask depends on both position and total length; for the 21-character stamp,
				// index 0 is XORed with 1, index 1 with 2 and index 2 with 3.
				int val = (i + len) % 3 + 1;
				char ca = (Char)val;
				tempString[i] ^= ca; //lock up with module 3 mask ...
			}
			outString = tempString.ToString();
			return outString;
		}

		// applies a modulo 3 mask, then mirrors and swaps characters between the halves
		private string Encrypt(string input)
		{
			string output = string.Empty;
			System.Text.StringBuilder tmp = new System.Text.StringBuilder(input);
			int length = input.Length;
			int half = length >> 1;
			int i;
			for (i = 0; i < length; i++)
			{
				// Masks of 1 to 3 change only the two low bits, so ASCII input stays ASCII and
				// Base64_24to32 can treat every character as a byte.
				int val = (i + length) % 3 + 1;
				char ca = (Char)val;
				tmp[i] ^= ca; //lock up with module 3 mask ...
			}

			for (i=0;i<half;i++)
			{
				char chr01 = tmp[i];
				char chr02 = tmp[length-i-1];
				if ((chr01 & 2) == (chr02 & 2))
				{
					tmp[i] = chr02;
					tmp[length-i-1] = chr01;
				}
			}

			for (i=0;i<half;i++)
			{
				char chr01 = tmp[i];
				// With an odd length the last character is never paired in this pass; for 21
				// characters the pairs are 0 and 10 through 9 and 19, and index 20 stays in place.
				char chr02 = tmp[i+half];
				if ((chr01 & 1) != (chr02 & 1))
				{
					tmp[i] = chr02;
					tmp[i+half] = chr01;
				}
			}
			output = tmp.ToString();
			return output;
		}	
	}
}
