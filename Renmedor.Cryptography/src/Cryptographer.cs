/*
 * Encrypts strings with Rijndael in CBC mode and returns Base64 text, and Decrypt reverses that.
 * Every call derives a fresh key from the stored password, a salt, the chosen hash name and the
 * iteration count through PasswordDeriveBytes, and uses the stored initialization vector as ASCII
 * bytes. The shorter Encrypt and Decrypt overloads fill in the stored salt and ASCII encoding,
 * then pass on to the three-argument forms, which do all the work. Text only round-trips when both
 * sides use the same settings, the same salt and the same encoding. EncryptMD5 stands apart: it
 * hashes and has no inverse here.
 */
namespace Renmedor.Cryptography
{
	/// <summary>
	/// Holds no state beyond the six settings fields, which are set only at construction and read
	/// afterwards, so one instance can serve repeated calls.
	/// </summary>
	public sealed class Cryptographer
	{
		/// <summary>
		///		This constructor allows you to use an encrypter that is different from the application default
		/// </summary>
		/// <param name="password">The encryption password</param>
		/// <param name="salt">The salt value</param>
		/// <param name="hashAlgorithm">The hash algorithm</param>
		/// <param name="passwordIterations">The number of password iterations</param>
		/// <param name="initializationVector">The initalization vector</param>
		/// <param name="keySize">The key algorythm key size</param>
		public Cryptographer(string password, string salt, HashAlgorithm hashAlgorithm, int passwordIterations, string initializationVector, KeySize keySize)
		{
			// Values are stored as given with no checks, so a null salt or vector only fails later
			// inside Encrypt or Decrypt, when it is converted to bytes.
			_password = password;
			_salt = salt;
			_hashAlgorithm = hashAlgorithm;
			_passwordIterations = passwordIterations;
			_initializationVector = initializationVector;
			_keySize = keySize;
		}

		/// <summary>
		///		This consturctor allows you to use an encrypter that is the same as the application default
		/// </summary>
		public Cryptographer()
		{
		}

		/// <summary>
		///		Encrypt data
		/// </summary>
		/// <param name="value">The data to be encrypted</param>
		/// <returns>The encrypted data</returns>
		public string Encrypt(string value)
		{
			// Uses ASCII, so characters outside it become question marks before encryption and
			// cannot be recovered; pass an encoding such as UTF8 to keep them.
			return Encrypt(_salt, value, System.Text.Encoding.ASCII);
		}//end Encrypt

		/// <summary>
		///		Encrypt data
		/// </summary>
		/// <param name="value">The data to be encrypted</param>
		/// <param name="encoding">The text encoding to be used for encrypting</param>
		/// <returns>The encrypted data</returns>
		public string Encrypt(string value, System.Text.Encoding encoding)
		{
			return Encrypt(_salt, value, encoding);
		}//end Encrypt

		/// <summary>
		///		Encrypt data
		/// </summary>
		/// <param name="salt">The cryptographic salt</param>
		/// <param name="value">The data to be encrypted</param>
		/// <returns>The encrypted data</returns>
		public string Encrypt(string salt, string value)
		{
			return Encrypt(salt, value, System.Text.Encoding.ASCII);
		}//end Encrypt

		/// <summary>
		///		Encrypt data
		/// </summary>
		/// <param name="salt">The cryptographic salt</param>
		/// <param name="value">The data to be encrypted</param>
		/// <param name="encoding">The text encoding to be used for encrypting</param>
		/// <returns>The encrypted data</returns>
		public string Encrypt(string salt, string value, System.Text.Encoding encoding)
		{
			//convert the ascii initialization vector, salt and value to a byte array
			byte[] initializationVector = System.Text.Encoding.ASCII.GetBytes(_initializationVector);
			// The salt is always read as ASCII whatever encoding the caller passes, which only
			// governs the value.
			byte[] saltBytes = System.Text.Encoding.ASCII.GetBytes(salt);
			// A null value throws here; an empty one still encrypts to a single padding block, 16
			// bytes or 24 Base64 characters.
			byte[] valueBytes = encoding.GetBytes(value);

			//determine the textual hash algorithm name
			string hashAlgorithmName = "SHA1";
			// Any enum value other than MD5, including the default SHA1, selects SHA1.
			if (_hashAlgorithm == HashAlgorithm.MD5)
				hashAlgorithmName = "MD5";

			//create a password wrapper so we can derive the algorithim key
			System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(_password, saltBytes, hashAlgorithmName, _passwordIterations);
			
			//derive the algorithm key
			byte[] key = password.GetBytes((int)_keySize / 8);

			//create and setup the algorithm service provider
			System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
			// The key length is the enum value in bits divided by 8, so KeySize256 yields 32 bytes
			// and KeySize128 yields 16; the block size stays at the default 128 bits, so the
			// vector must be 16 bytes whatever the key size.
			symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

			//create an encryptor from the other encryption features
			System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(key, initializationVector);

			//create an output stream to encrypt to
			System.IO.MemoryStream outputStream = new System.IO.MemoryStream();

			//create a cryptographic stream for encrypting
			System.Security.Cryptography.CryptoStream encryptStream = new System.Security.Cryptography.CryptoStream(outputStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);

			//write the value to the encrypting stream and flush
			encryptStream.Write(valueBytes, 0, valueBytes.Length);
			// FlushFinalBlock pads and writes the last block; without it the final partial block
			// would be missing from ToArray. For example, a 20-byte value pads to 32 bytes, which
			// becomes 44 Base64 characters.
			encryptStream.FlushFinalBlock();

			//put the output stream into an array of bytes
			byte[] encryptedBytes = outputStream.ToArray();

			//close the memory stream
			outputStream.Close();

			//clear the crypto stream
			encryptStream.Clear();
			
			//convert the encrypted bytes to a base64 string and send the encrypted value back to the client
			return System.Convert.ToBase64String(encryptedBytes);
		}//end Encrypt

		/// <summary>
		/// Returns a hash of value from FormsAuthentication in the md5 format rather than
		/// ciphertext; none of the instance settings are used, and Decrypt cannot reverse it.
		/// </summary>
		public string EncryptMD5(string value)
		{
			return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(value, "md5");
		}//end EncryptMD5

		/// <summary>
		///		Decrypt data
		/// </summary>
		/// <param name="value">The data to be decrypted</param>
		/// <returns>The decrypted data</returns>
		public string Decrypt(string value)
		{
			// Uses ASCII to match the one-argument Encrypt, so a value encrypted with another
			// encoding must be decrypted through an overload that takes that encoding.
			return Decrypt(_salt, value, System.Text.Encoding.ASCII);
		}//end Decrypt

		/// <summary>
		///		Decrypt data
		/// </summary>
		/// <param name="value">The data to be decrypted</param>
		/// <param name="encoding">The text encoding format to be used for decrypting</param>
		/// <returns>The decrypted data</returns>
		public string Decrypt(string value, System.Text.Encoding encoding)
		{
			return Decrypt(_salt, value, encoding);
		}//end Decrypt

		/// <summary>
		///		Decrypt data
		/// </summary>
		/// <param name="salt">The cryptographic salt</param>
		/// <param name="value">The data to be decrypted</param>
		/// <returns>The decrypted data</returns>
		public string Decrypt(string salt, string value)
		{
			return Decrypt(salt, value, System.Text.Encoding.ASCII);
		}//end Decrypt

		/// <summary>
		///		Decrypt data
		/// </summary>
		/// <param name="salt">The cryptographic salt</param>
		/// <param name="value">The data to be decrypted</param>
		/// <param name="encoding">The text encoding format to be used for decrypting</param>
		/// <returns>The decrypted data</returns>
		public string Decrypt(string salt, string value, System.Text.Encoding encoding)
		{
			//if the value is empty return empty
			if (value.Length == 0)
				return string.Empty;
			
			//setup ascii encoding for the initialization vector then convert the salt into binary
			byte[] initializationVector = System.Text.Encoding.ASCII.GetBytes(_initializationVector);
			// The same ASCII salt and stored vector as in Encrypt are needed here, because the key
			// and the first block depend on them; a mismatch gives an exception or different text.
			byte[] saltBytes = System.Text.Encoding.ASCII.GetBytes(salt);

			//convert the base64 string into bytes
			byte[] encryptedBytes = System.Convert.FromBase64String(value);

			//determine the textual hash algorithm name
			string hashAlgorithmName = "SHA1";
			// Must map the enum exactly as Encrypt does, so that both sides derive the same key.
			if (_hashAlgorithm == HashAlgorithm.MD5)
				hashAlgorithmName = "MD5";

			//initialize a password wrapper so we can derive the algorithim key
			System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(_password, saltBytes, hashAlgorithmName, _passwordIterations);
			
			//get the crypto key
			byte[] key = password.GetBytes((int)_keySize / 8);

			//create and initialize the crypto service provider
			System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();

			//set the encryption mode
			symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

			//create a decryptor
			System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(key, initializationVector);

			//create the decryption stream from the memory stream of encrypted data
			System.IO.MemoryStream streamEncryptedBytes = new System.IO.MemoryStream(encryptedBytes);
			// In Read mode the stream pulls ciphertext from the memory stream and strips the
			// padding as it decrypts.
			System.Security.Cryptography.CryptoStream streamDecrypted = new System.Security.Cryptography.CryptoStream(streamEncryptedBytes, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
			
			//create a byte array to hold the decrypted content
			byte[] decrypted = new byte[encryptedBytes.Length];

			//get the string bytes from the outputting decryption stream
			int decryptCount = streamDecrypted.Read(decrypted, 0, decrypted.Length);

			//close the streams
			streamEncryptedBytes.Close();
			// The buffer is sized to the ciphertext length, which is never smaller than the
			// plaintext because padding only adds bytes; only the count reported by Read is
			// decoded, so the padding slack is never turned into characters.
			streamDecrypted.Close();

			//return the decrypted, decoded data
			return encoding.GetString(decrypted, 0, decryptCount);
		}//end Decrypt

		#region Private Variables...
		/// <summary>
		/// Left at SHA1, the first enum member, when the parameterless constructor is used.
		/// </summary>
		private HashAlgorithm _hashAlgorithm;
		/// <summary>
		/// These initializers supply the settings for the parameterless constructor; the
		/// six-argument constructor overwrites all of them.
		/// </summary>
		private string _password = "PLACEHOLDER_PASSWORD";
		private string _salt = "PLACEHOLDER_SALT";
		/// <summary>
		/// The number of derivation rounds given to PasswordDeriveBytes; changing it changes every
		/// derived key, so earlier ciphertext would no longer decrypt.
		/// </summary>
		private int _passwordIterations = 14;
		/// <summary>
		/// Read as ASCII and used as the CBC vector, so it must give 16 bytes to match the Rijndael
		/// block size.
		/// </summary>
		private string _initializationVector = "PLACEHOLDER_IV16";
		private KeySize _keySize = KeySize.KeySize256;
		#endregion
	}

	/// <summary>
	///		An enumeration of permissible has algorithms
	/// </summary>
	public enum HashAlgorithm
	{
		/// <summary>
		///		The Secure Hash Algorithm produces a 160-bit hash value.
		/// </summary>
		SHA1,
		/// <summary>
		///		MD5 hashing creates a 128 bit hash string
		/// </summary>
		MD5
	}

	/// <summary>
	///		Cryptographic key lengths
	/// </summary>
	public enum KeySize
	{
		/// <summary>
		///		128 bit
		/// </summary>
		KeySize128 = 128,
		/// <summary>
		///		192 bit
		/// </summary>
		KeySize192 = 192,
		/// <summary>
		///		256 bit
		/// </summary>
		KeySize256 = 256
	}
}
