/*
 * Hashes a string with SHA-1 and returns the hash as Base64 text. HashFileName then swaps
 * characters that are invalid in file names, such as the '/' that Base64 can produce.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Summary description for EncryptionUtils.
	/// </summary>
	public class EncryptionUtils
	{
		public static string Hash(string s)
		{
			// The text is hashed as UTF-16 little-endian bytes, so a caller that hashes the same
			// text as UTF-8 gets a different result.
			byte[] bytesToHash = Encoding.Unicode.GetBytes(s);
			HashAlgorithm hashAlgor = SHA1.Create();
			byte[] hashedBytes = hashAlgor.ComputeHash(bytesToHash);
			string hashedData  = Convert.ToBase64String(hashedBytes);
			return hashedData;
		}

		public static string HashFileName(string fileName, char replacement)
		{
			return FileUtils.MakeFileNameValid(Hash(fileName), replacement);
		}
	}
}
