// Stand-in for SunnyUI's BaseConfig: Current is made once with new TConfig(), then filled from
// <TypeName>.json in the working directory when that file exists.
namespace Sunny.UI
{
	using System.IO;
	using Newtonsoft.Json;

	public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
	{
		static TConfig current;

		public static TConfig Current
		{
			get
			{
				if (current == null)
				{
					current = new TConfig();
					var file = typeof(TConfig).Name + ".json";
					if (File.Exists(file)) JsonConvert.PopulateObject(File.ReadAllText(file), current);
				}
				return current;
			}
		}
	}
}
