/*
 * Saves a user profile as indented UTF-8 XML encrypted through Crypto, and loads such files back
 * into objects. CacheUserProfile serializes into memory, passes that stream to Crypto.Encrypt and
 * writes the result over the target file. DeserializeCacheFile reverses this: it copies the file
 * into memory, decrypts it and deserializes it. Both log and swallow exceptions, so a failure
 * means no file is written or a default result is returned. MaskedKey is a separate display
 * helper.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ObsaDex.Logging;
using Identity.Product.Services.Model;

namespace Identity.Product.Services.Impl
{
	internal static class HelpersImpl
	{
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public static void CacheUserProfile(UserProfile data, string filename)
		{
			string directoryPath = new FileInfo(filename).DirectoryName;

			// A missing folder is not created, so the call writes nothing and gives no error.
			if (null == directoryPath || !Directory.Exists(directoryPath))
				return;

			try
			{
				var serializer = XmlSerializer.FromTypes(new [] { typeof(UserProfile) })[0];

				var ns = new XmlSerializerNamespaces();
				// Mapping the empty prefix to the empty namespace keeps the extra xmlns
				// declarations off the root element.
				ns.Add(String.Empty, String.Empty);

				using (Stream memStream = new MemoryStream())
				{
					using (XmlTextWriter writer = new XmlTextWriter(memStream, new System.Text.UTF8Encoding()))
					{
						writer.Indentation = 4;
						writer.IndentChar = ' ';
						writer.Formatting = Formatting.Indented;

						serializer.Serialize(writer, data, ns);

						// Crypto.Encrypt rewinds the stream and reads it whole, so the position
						// left after serializing does not matter.
						using (Stream encryptedStream = Crypto.Encrypt(memStream))
						{
							using (Stream outputStream = new FileStream(filename, FileMode.Create))
							{
								encryptedStream.CopyTo(outputStream);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Exception(ex);
			}
		}

		public static void RestoreUserProfileFromCache(UserProfile data, string filename)
		{
			UserProfile userData = DeserializeCacheFile<UserProfile>(filename);

			if (null == userData)
				return;

			data.MemberwiseCopy(userData);
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public static T DeserializeCacheFile<T>(string filename)
		{
			if (!File.Exists(filename))
				return default(T);

			try
			{
				using (Stream decryptedStream = new MemoryStream())
				{
					using (Stream inputStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
					{
						inputStream.CopyTo(decryptedStream);
						decryptedStream.Position = 0;

						var deserializer = XmlSerializer.FromTypes(new [] { typeof(T) })[0];

						using (XmlTextReader reader = new XmlTextReader(Crypto.Decrypt(decryptedStream)))
						{
							reader.DtdProcessing = DtdProcessing.Prohibit;
							reader.XmlResolver = null;
							// Prohibit makes any DTD throw, which ends in the catch and a default
							// result, and a null resolver stops external resources from being
							// fetched.
							return (T)deserializer.Deserialize(reader);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Exception(ex);
			}

			return default(T);
		}
		/// <summary>
		/// Obfuscate the given license key so that only its last five characters are shown.
		/// </summary>
		/// <param name="key">License key to mask</param>
		/// <returns>Masked license key, or empty string if the key is empty</returns>
		public static string MaskedKey(string key)
		{
			if(key.Length == 0)
				return string.Empty;

			// For example "AB" gives "xxxxx-xxxxx-xxxxx-xxxAB" and "ABCDEFG" gives
			// "xxxxx-xxxxx-xxxxx-CDEFG".
			return "xxxxx-xxxxx-xxxxx-" +
				   (key.Length < 5
				   	? key.PadLeft(5, 'x')											// pad to exactly 5 characters
				   	: key.Substring(key.Length - 5));								// last 5 characters of key
		}
	}
}
