/*
 * What the whole program shares: the open forms that translate their texts, and the debug output.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin {

	public static class App {

		/// <summary>
		/// Every form adds itself here, so that a change of texts can reach each open one.
		/// </summary>
		public static List<Form> TranslateForms = new List<Form>();

		/// <summary>
		/// Writes the title, when there is one, and the message to standard output.
		/// </summary>
		public static void Debug(string message, string title = "")
		{
			if (title != "") Console.WriteLine(title);
			Console.WriteLine(message);
		}
	}
}
