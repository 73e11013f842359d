/*
 * Computes a case-insensitive integer hash: GetHashValue hashes the full string through
 * HashBuffer, which lowercases it, copies it into DUP_STR's zero-padded buffer and adds a weighted
 * term for each character.
 */
using System;
using System.Xml.XPath;

namespace Garrario.HelpDeskBus.Security
{
	/// <summary>
	/// Summary description for Security.
	/// </summary>
	public class HashUtil
	{
		public HashUtil()
		{
		}

		public int GetHashValue(string InputString)
		{
			// This function returns the hash value of a string
			// of a given size.
			return HashBuffer(InputString, -1);
		}

		private int HashBuffer(string InputString, int size)
		{
			// This function returns the hash value of a string
			// of a given size

			int hash = 19520828;
			InputString = InputString.ToLower();
			char[] localbuf = DUP_STR(InputString);
			if (size < 0)
				size = InputString.Length;
			// Walks from index size down to 0, so the whole-string case also reads index Length;
			// DUP_STR's (Length|7)+1 buffer, e.g. 8 slots for length 3, leaves that slot as '\0'.
			for (int i = size; i >= 0; i--)
			{
				int value = (int) localbuf[i] + i;
				// value&3 picks a shift of 0, 8, 16 or 24 bits, so 'a' (97) at i=0 adds 97<<8.
				hash += value << ((value&3) * 8);
				if (Convert.ToBoolean(value & 1))
				{
					hash += value + i;
				}
				if (Convert.ToBoolean(value & 2))
				{
					hash += value * i;
				}
				if (Convert.ToBoolean(value & 4))
				{
					hash += (value / (i + 1));
				}
				if (Convert.ToBoolean(value & 8))
				{
					hash +=  (value - i);
				}
			}

			if (hash == 0 )
				hash = 19520828;

			return hash;
		}

		private char[] DUP_STR(string InputString)
		{
			char[] temp = null;
			//Obtain the length of the locstr
			int localstrlen = (InputString.Length | 7) + 1;
			// Allocate space for localstr
			temp = new char[localstrlen];
			//Copy loc to localstr
			for (int i = 0; i < InputString.Length; i++)
			{
				temp[i] = Convert.ToChar(InputString[i].ToString());
			}
			return temp;
		}
	}
}
