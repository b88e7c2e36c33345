namespace Obsalin
{
	using System;
	using System.Windows.Forms;
	using Newtonsoft.Json;
	
	static class Program
	{
		/// <summary>
		/// Shows the options dialog on a session with default settings; on OK prints the settings as JSON.
		/// </summary>
		[STAThread]
		static void Main()
		{
			var cfg = new AppSettings();
			var session = new AppSession("Realtylink", "Realtylink", cfg);
			
			using (var form = new FrmRealtylinkOrgSetting(session))
			{
				if (form.ShowDialog() == DialogResult.OK)
					Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
			}
		}
	}
}
