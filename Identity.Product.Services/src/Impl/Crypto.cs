using System;
using System.IO;
using System.Security.Cryptography;
using ObsaDex.Logging;

namespace Identity.Product.Services.Impl
{
	/// <summary>
	/// Implements services for cryptography, basically to encrypt/decrypt data using Data Protection API (DPAPI) from
	/// Microsoft.
	/// </summary>
	internal static class Crypto
	{
		/// <summary>
		/// Encrypt the given Unicode string.
		/// </summary>
		/// <param name="input">Unicode string to encrypt.</param>
		/// <returns>Encrypted input string as a Base64 encoded string.</returns>
		public static string Encrypt(string input)
		{
			// Null and empty input both encrypt to an empty string, which Decrypt maps back to
			// empty.
			if (String.IsNullOrEmpty(input))
				return String.Empty;

			//convert string to byte[]
			byte[] inputBytes = new byte[input.Length * sizeof(char)];
			// The raw UTF-16 code units are copied, 2 bytes per char, so "ab" becomes 4 bytes.
			Buffer.BlockCopy(input.ToCharArray(), 0, inputBytes, 0, inputBytes.Length);

			// With CurrentUser scope, the data can be decrypted only under the same Windows user
			// account.
			return Convert.ToBase64String(ProtectedData.Protect(inputBytes, EntropyBytes, DataProtectionScope.CurrentUser));
		}

		/// <summary>
		/// Decrypt the given Base64 encoded string.
		/// </summary>
		/// <param name="input">Base64 encoded string to decrypt.</param>
		/// <returns>Decrypted string in Unicode format.</returns>
		public static string Decrypt(string input)
		{
			// Invalid Base64 throws FormatException, and data protected for a different user
			// throws CryptographicException.
			if (String.IsNullOrEmpty(input))
				return String.Empty;

			//step 1: convert Base64 encoded string to raw bytes
			byte[] inputBytes = Convert.FromBase64String(input);

			//step 2: decrypt data using Encryption API (Current User profile)
			byte[] decryptBytes = ProtectedData.Unprotect(inputBytes, EntropyBytes, DataProtectionScope.CurrentUser);

			//step 3: convert type from byte[] to string
			char[] unicodeChars = new char[decryptBytes.Length / sizeof(char)];
			// Decrypt reverses the byte copy in Encrypt, so both must keep the same
			// 2-bytes-per-char layout.
			Buffer.BlockCopy(decryptBytes, 0, unicodeChars, 0, decryptBytes.Length);

			return new String(unicodeChars);
		}

		/// <summary>
		/// Encrypt the data from the given input stream.
		/// </summary>
		/// <param name="input">Input stream containing data to encrypt.</param>
		/// <returns>A new stream containing encrypted data from the originating stream.</returns>
		public static MemoryStream Encrypt(Stream input)
		{
			return WriteBytesToStream(ProtectedData.Protect(GetBytesFromStream(input), EntropyBytes, DataProtectionScope.CurrentUser));
		}

		/// <summary>
		/// Decrypt the data from the given input stream.
		/// </summary>
		/// <param name="input">Input stream containing data to decrypt.</param>
		/// <returns>A new stream containing decrypted data from the originating stream.</returns>
		public static MemoryStream Decrypt(Stream input)
		{
			return WriteBytesToStream(ProtectedData.Unprotect(GetBytesFromStream(input), EntropyBytes, DataProtectionScope.CurrentUser));
		}

		private static byte[] GetBytesFromStream(Stream input)
		{
			// The whole stream is read from the start, whatever its current position.
			input.Position = 0;

			// Assumes a seekable stream shorter than 2 GB, since the length is cast to int.
			int size = (int)input.Length;
			byte[] bytes = new byte[size];

			// A short read is only logged, and the zero-filled remainder is still returned.
			if (input.Read(bytes, 0, size) != size)
				Log.Error("Unable to read from stream");

			return bytes;
		}

		private static MemoryStream WriteBytesToStream(byte[] bytes)
		{
			MemoryStream outputStream = null;
			try
			{
				outputStream = new MemoryStream();
				outputStream.Write(bytes, 0, bytes.Length);
				// The stream is rewound so callers can read it straight away.
				outputStream.Position = 0;
			}
			catch (Exception ex)
			{
				if (null != outputStream)
					outputStream.Close();

				Log.Exception(ex);
				throw;
			}
			return outputStream;
		}

		// entropy bytes used by the CryptoProtectData API functions to
		// add more randomness to the data protection process...
		private static readonly byte[] EntropyBytes = new byte[]
		                                              {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
	}
}
