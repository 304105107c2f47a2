namespace Renmedor.Cryptography.Example
{
	/// <summary>
	///		Encrypts and decrypts the text given, with the application defaults and with a chosen configuration, then hashes it with MD5
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				System.Console.WriteLine("Usage: mono Renmedor.Cryptography.Example.exe \"text to encrypt\"");
				return 1;
			}

			string text = string.Join(" ", args);

			//encrypt and decrypt with the application defaults
			Cryptographer defaults = new Cryptographer();
			string encrypted = defaults.Encrypt(text);
			System.Console.WriteLine("Defaults, encrypted: " + encrypted);
			System.Console.WriteLine("Defaults, decrypted: " + defaults.Decrypt(encrypted));

			//encrypt and decrypt with a chosen configuration, a per-call salt and UTF-8
			Cryptographer chosen = new Cryptographer("Example password", "Example salt", HashAlgorithm.MD5, 3, "ExampleVector16b", KeySize.KeySize128);
			encrypted = chosen.Encrypt("Per-call salt", text, System.Text.Encoding.UTF8);
			System.Console.WriteLine("Chosen, encrypted: " + encrypted);
			System.Console.WriteLine("Chosen, decrypted: " + chosen.Decrypt("Per-call salt", encrypted, System.Text.Encoding.UTF8));

			System.Console.WriteLine("MD5: " + defaults.EncryptMD5(text));
			return 0;
		}//end Main
	}
}
