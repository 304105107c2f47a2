/*
 * Checks that Cryptographer round trips under default and chosen settings and through the per-call
 * salt and encoding overloads, that a wrong salt fails, that empty input decrypts to empty, and
 * that the MD5 method gives a hex digest.
 */
namespace Renmedor.Cryptography.Tests
{
	using System.Text;
	using NUnit.Framework;

	[TestFixture]
	public class CryptographerTests
	{
		/// <summary>
		/// At 54 characters the text spans four 16-byte blocks rather than one.
		/// </summary>
		private const string Text = "A value longer than one sixteen-byte block of Rijndael";

		[Test]
		public void Defaults_RoundTripAndGiveBase64UnlikeTheText()
		{
			Cryptographer cryptographer = new Cryptographer();
			string encrypted = cryptographer.Encrypt(Text);
			Assert.AreNotEqual(Text, encrypted);
			// 64 is the first multiple of 16 above the text's 54 characters, so the Base64 must
			// decode to whole blocks covering the text.
			Assert.AreEqual(64, System.Convert.FromBase64String(encrypted).Length);
			Assert.AreEqual(Text, cryptographer.Decrypt(encrypted));
		}//end Defaults_RoundTripAndGiveBase64UnlikeTheText

		[Test]
		public void ChosenConfiguration_RoundTripsThroughTheSaltAndEncodingOverloads()
		{
			// Every argument differs from the defaults: password, salt, MD5, a count of 3, a
			// 16-character vector and KeySize128.
			Cryptographer cryptographer = new Cryptographer("Pa55word", "Salt value", HashAlgorithm.MD5, 3, "Vector-16-chars!", KeySize.KeySize128);
			// Accented characters check that the UTF-8 overloads carry non-ASCII text both ways.
			string text = "Grüße, naïve café";
			Assert.AreEqual(text, cryptographer.Decrypt("Per-call salt", cryptographer.Encrypt("Per-call salt", text, Encoding.UTF8), Encoding.UTF8));
			Assert.AreEqual(text, cryptographer.Decrypt(cryptographer.Encrypt(text, Encoding.UTF8), Encoding.UTF8));
			Assert.AreEqual(Text, cryptographer.Decrypt("Per-call salt", cryptographer.Encrypt("Per-call salt", Text)));
			// Different settings must change the ciphertext of the same text.
			Assert.AreNotEqual(new Cryptographer().Encrypt(Text), cryptographer.Encrypt(Text));
		}//end ChosenConfiguration_RoundTripsThroughTheSaltAndEncodingOverloads

		[Test]
		public void AnotherSalt_DoesNotDecryptToTheText()
		{
			Cryptographer cryptographer = new Cryptographer();
			string encrypted = cryptographer.Encrypt("First salt", Text);
			// It stays null if Decrypt throws, so either a CryptographicException or a wrong
			// plaintext passes the test.
			string decrypted = null;
			try
			{
				decrypted = cryptographer.Decrypt("Second salt", encrypted);
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
			}
			Assert.AreNotEqual(Text, decrypted);
		}//end AnotherSalt_DoesNotDecryptToTheText

		[Test]
		public void EmptyValue_DecryptsToEmpty()
		{
			// Empty input must give empty output rather than throw.
			Assert.AreEqual(string.Empty, new Cryptographer().Decrypt(string.Empty));
		}//end EmptyValue_DecryptsToEmpty

		[Test]
		public void EncryptMD5_GivesTheDigestInUpperCaseHex()
		{
			// The expected digest is 32 upper-case hex digits, two for each byte of the 16-byte
			// digest.
			Assert.AreEqual("5F9706BFAF87B74CDA08AE7B830DC6D0", new Cryptographer().EncryptMD5("password"));
		}//end EncryptMD5_GivesTheDigestInUpperCaseHex
	}
}
