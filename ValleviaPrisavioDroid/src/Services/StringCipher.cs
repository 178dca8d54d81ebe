/*
 * Encrypts and decrypts strings with a passphrase. Both methods derive a 32-byte key from the
 * passphrase through PasswordDeriveBytes with a null salt, then run Rijndael in CBC mode with the
 * shared InitVectorBytes field. Encrypt returns Base64 text, and Decrypt expects that text back,
 * so a round trip needs the same passphrase on both sides.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Vallevia.Prisavio.Droid.Services
{
	public static class StringCipher
	{
		// This constant is used to determine the keysize of the encryption algorithm in bits.
		// We divide this by 8 within the code below to get the equivalent number of bytes.
		private const int Keysize = 256;

		public static string Encrypt(string plainText, string passPhrase)
		{
			var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
			using (var password = new PasswordDeriveBytes(passPhrase, null))
			{
				// Keysize / 8 gives 256 / 8 = 32 bytes, which makes Rijndael use a 256-bit key.
				var keyBytes = password.GetBytes(Keysize / 8);
				using (var symmetricKey = new RijndaelManaged())
				{
					symmetricKey.Mode = CipherMode.CBC;
					using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, InitVectorBytes))
					{
						using (var memoryStream = new MemoryStream())
						{
							using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
							{
								cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
								// Flushing writes the padded last block into memoryStream before
								// ToArray reads it; without this the output would lack its final
								// block.
								cryptoStream.FlushFinalBlock();
								return Convert.ToBase64String(memoryStream.ToArray());
							}
						}
					}
				}
			}
		}

		public static string Decrypt(string cipherText, string passPhrase)
		{
			var cipherTextBytes = Convert.FromBase64String(cipherText);
			using (var password = new PasswordDeriveBytes(passPhrase, null))
			{
				var keyBytes = password.GetBytes(Keysize / 8);
				using (var symmetricKey = new RijndaelManaged())
				{
					symmetricKey.Mode = CipherMode.CBC;
					using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, InitVectorBytes))
					{
						using (var memoryStream = new MemoryStream(cipherTextBytes))
						{
							using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
							{
								// A buffer as long as the ciphertext always suffices, because
								// padding makes the ciphertext longer than the plaintext; for
								// example, 5 plaintext bytes encrypt to 16.
								var plainTextBytes = new byte[cipherTextBytes.Length];
								// With throwOnEndOfStream false, the read stops at the end of the
								// stream and returns the real plaintext length, which excludes the
								// removed padding.
								var decryptedByteCount = cryptoStream.ReadAtLeast(plainTextBytes, plainTextBytes.Length, false);
								return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The 16 ASCII characters give 16 bytes, one Rijndael block at the default 128-bit block
		/// size, as CBC mode requires.
		/// </summary>
		private static readonly byte[] InitVectorBytes = Encoding.ASCII.GetBytes("tu89geji340t89u2");
	}
}
