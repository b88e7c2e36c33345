/*
 * Text helpers of the program: parts of a text, a split on a whole separator, and the RSA
 * encryption that keeps the saved password unreadable outside this machine's key container.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin {

	public static class StringHelper {

		/// <summary>
		/// The key container used when the caller names none.
		/// </summary>
		const string DefaultKeyContainer = "Obsalin";

		/// <summary>
		/// The first length characters, or the whole text when it is shorter.
		/// </summary>
		public static string Left(string text, int length)
		{
			if (text == null || text.Length <= length) return text ?? "";
			return text.Substring(0, length);
		}

		/// <summary>
		/// The last length characters, or the whole text when it is shorter.
		/// </summary>
		public static string Right(string text, int length)
		{
			if (text == null || text.Length <= length) return text ?? "";
			return text.Substring(text.Length - length);
		}

		/// <summary>
		/// The text between the first start and the next end after it; empty when either is missing.
		/// </summary>
		public static string GetBetween(string text, string start, string end)
		{
			var from = text.IndexOf(start, StringComparison.Ordinal);
			if (from < 0) return "";
			from += start.Length;
			var to = text.IndexOf(end, from, StringComparison.Ordinal);
			return to < 0 ? "" : text.Substring(from, to - from);
		}

		public static string[] Split(this string text, string separator)
		{
			return text.Split(new[] { separator }, StringSplitOptions.None);
		}

		public static string EncryptRSA(this string text, string key)
		{
			using (var rsa = OpenKeyContainer(key))
				return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
		}

		public static string DecryptRSA(this string text, string key)
		{
			using (var rsa = OpenKeyContainer(key))
				return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
		}

		/// <summary>
		/// The RSA key pair kept in the named container; the first use makes and keeps it.
		/// </summary>
		static RSACryptoServiceProvider OpenKeyContainer(string key)
		{
			var csp = new CspParameters { KeyContainerName = key == "" ? DefaultKeyContainer : key };
			return new RSACryptoServiceProvider(csp);
		}
	}
}
