using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Garrario.Common.Utilities.CryptTools
{
	/// <summary>
	/// Encrypts the connection strings and passwords that the products keep in their config files
	/// and in the database, and decrypts them again. The text is encrypted with Triple DES under a
	/// key of the product's own and written as Base64.
	/// </summary>
	public class Crypting
	{
		private static readonly byte[] Key = Encoding.ASCII.GetBytes("Garrario.HelpDesk.Crypt!");
		private static readonly byte[] IV = Encoding.ASCII.GetBytes("HDAuth81");

		private Crypting()
		{
		}

		public static string Encrypt(string PlainText)
		{
			return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(PlainText), true));
		}

		public static string Decrypt(string CipherText)
		{
			return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(CipherText), false));
		}

		private static byte[] Transform(byte[] Data, bool Encrypting)
		{
			using (TripleDESCryptoServiceProvider objProvider = new TripleDESCryptoServiceProvider())
			{
				ICryptoTransform objTransform = Encrypting ? objProvider.CreateEncryptor(Key, IV) : objProvider.CreateDecryptor(Key, IV);
				using (MemoryStream objStream = new MemoryStream())
				{
					using (CryptoStream objCrypto = new CryptoStream(objStream, objTransform, CryptoStreamMode.Write))
					{
						objCrypto.Write(Data, 0, Data.Length);
					}
					return objStream.ToArray();
				}
			}
		}
	}
}
