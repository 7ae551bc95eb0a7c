/*
 * Encrypts data with a fresh Rijndael key and IV generated on every call, writing a SHA-1 hash of
 * the data ahead of the data, then RSA-encrypts that key and IV. The output is the RSA block
 * followed by the symmetric ciphertext. Decryption splits the two parts, recovers the key and IV,
 * decrypts, and checks the hash. The public overloads only load an RSA key from parameters or an
 * XML string and delegate to the private pair, so a Decrypt call needs the key half that matches
 * the one used for Encrypt.
 */
using System.IO;
using System.Security.Cryptography;

namespace Bradatra.Reception.Offline.Infrastructure
{
	public static class EncryptionHelper
	{
		public static byte[] Encrypt(byte[] data, RSAParameters parameters)
		{
			using (RSACryptoServiceProvider rsaProv = new RSACryptoServiceProvider(2048))
			{
				rsaProv.ImportParameters(parameters);

				return Encrypt(data, rsaProv);
			}
		}

		public static byte[] Decrypt(byte[] data, RSAParameters parameters)
		{
			using (RSACryptoServiceProvider rsaProv = new RSACryptoServiceProvider(2048))
			{
				rsaProv.ImportParameters(parameters);

				return Decrypt(data, rsaProv);
			}
		}

		public static byte[] Encrypt(byte[] data, string xmlParameters)
		{
			using (RSACryptoServiceProvider rsaProv = new RSACryptoServiceProvider(2048))
			{
				rsaProv.FromXmlString(xmlParameters);

				return Encrypt(data, rsaProv);
			}
		}

		public static byte[] Decrypt(byte[] data, string xmlParameters)
		{
			using (RSACryptoServiceProvider rsaProv = new RSACryptoServiceProvider(2048))
			{
				rsaProv.FromXmlString(xmlParameters);

				return Decrypt(data, rsaProv);
			}
		}

		static byte[] Encrypt(byte[] data, RSACryptoServiceProvider rsaProv)
		{
			byte[] dataEncrypted = null;
			byte[] rijKeyAndIV = null;

			using (RijndaelManaged rij = new RijndaelManaged())
			{
				// The packed secret is the key followed by the IV; Decrypt slices it in that order
				// using the default Rijndael key and IV sizes, so both sides must keep those
				// defaults.
				rijKeyAndIV = new byte[rij.IV.Length + rij.Key.Length];
				System.Buffer.BlockCopy(rij.Key, 0, rijKeyAndIV, 0, rij.Key.Length);
				System.Buffer.BlockCopy(rij.IV, 0, rijKeyAndIV, rij.Key.Length, rij.IV.Length);

				using (ICryptoTransform encryptor = rij.CreateEncryptor())
				{
					using (MemoryStream encryptedStream = new MemoryStream())
					{
						// Disposing the CryptoStream flushes the final padded block, which is why
						// ToArray is called only after this using block closes.
						using (CryptoStream encryptionStream = new CryptoStream(encryptedStream, encryptor, CryptoStreamMode.Write))
						{
							// Write integrity hash
							byte[] hash = new SHA1CryptoServiceProvider().ComputeHash(data);
							encryptionStream.Write(hash, 0, hash.Length);

							encryptionStream.Write(data, 0, data.Length);
						}

						dataEncrypted = encryptedStream.ToArray();
					}
				}
			}

			// Final layout: the RSA-encrypted key and IV, then the ciphertext of the hash and the
			// data.
			byte[] rijKeyAndIVEncrypted = rsaProv.Encrypt(rijKeyAndIV, false);
			byte[] ret = new byte[rijKeyAndIVEncrypted.Length + dataEncrypted.Length];

			System.Buffer.BlockCopy(rijKeyAndIVEncrypted, 0, ret, 0, rijKeyAndIVEncrypted.Length);
			System.Buffer.BlockCopy(dataEncrypted, 0, ret, rijKeyAndIVEncrypted.Length, dataEncrypted.Length);

			return ret;
		}

		static byte[] Decrypt(byte[] data, RSACryptoServiceProvider rsaProv)
		{
			// The RSA block is exactly KeySize/8 bytes, for example 256 for a 2048-bit key, and
			// everything after it is the symmetric ciphertext.
			byte[] rijKeyAndIVEncrypted = ExtractBytes(data, 0, rsaProv.KeySize / 8);
			byte[] rijKeyAndIV = rsaProv.Decrypt(rijKeyAndIVEncrypted, false);

			using (RijndaelManaged rij = new RijndaelManaged())
			{
				byte[] rijKey = ExtractBytes(rijKeyAndIV, 0, rij.Key.Length);
				byte[] rijIV = ExtractBytes(rijKeyAndIV, rij.Key.Length, rij.IV.Length);

				using (ICryptoTransform decryptor = rij.CreateDecryptor(rijKey, rijIV))
				{
					using (MemoryStream ms = new MemoryStream(data, rijKeyAndIVEncrypted.Length, data.Length - rijKeyAndIVEncrypted.Length))
					{
						using (CryptoStream decryptionStream = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
						{
							using (MemoryStream resultMs = new MemoryStream())
							{
								StreamHelper.Copy(decryptionStream, resultMs);

								resultMs.Position = 0;

								// Read and verify integrity hash
								byte[] writtenHash = new byte[20];
								// A SHA-1 hash is 20 bytes; fewer than 20 decrypted bytes and a
								// hash mismatch both end at the exception below.
								int writtenHashLength = resultMs.Read(writtenHash, 0, 20);
								if (writtenHashLength == 20)
								{
									// Whatever follows the hash is the original payload; for a
									// 100-byte input the decrypted stream holds 120 bytes, leaving
									// 100 here.
									byte[] decryptedData = new byte[(int)resultMs.Length - (int)resultMs.Position];
									resultMs.Read(decryptedData, 0, decryptedData.Length);

									byte[] calculatedHash = new SHA1CryptoServiceProvider().ComputeHash(decryptedData);
									if (ByteArraysEqual(writtenHash, calculatedHash))
									{
										return decryptedData;
									}
								}

								throw new CryptographicException("Data integrity check failed");
							}
						}
					}
				}
			}
		}

		static byte[] ExtractBytes(byte[] buffer, int offset, int count)
		{
			byte[] ret = new byte[count];
			System.Buffer.BlockCopy(buffer, offset, ret, 0, count);
			return ret;
		}

		static bool ByteArraysEqual(byte[] a, byte[] b)
		{
			if (a.Length != b.Length)
				return false;

			for (int i = 0; i < a.Length; i++)
				if (a[i] != b[i])
					return false;

			return true;
		}
	}
}
