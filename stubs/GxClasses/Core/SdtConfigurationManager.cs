// Stand-in for GeneXus.Core.genexus.common.configuration.SdtConfigurationManager, the settings
// reader of the GeneXus module that the generated programs reference (outside code no registry
// serves): a value from a JSON settings file in the application's folder, its path in the file
// given as "Section:Sub:Name"; or a setting of the application itself.
using System.IO;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Core.genexus.common.configuration
{
	public class SdtConfigurationManager
	{
		readonly IGxContext context;

		public SdtConfigurationManager(IGxContext context)
		{
			this.context = context;
		}

		/// <summary>A setting of the application: from its configuration file's appSettings, else
		/// from the environment variable of that name; "" when neither has it.</summary>
		public string getvalue(string property)
		{
			string value = System.Configuration.ConfigurationManager.AppSettings[property];
			if (string.IsNullOrEmpty(value))
				value = System.Environment.GetEnvironmentVariable(property);
			return value ?? string.Empty;
		}

		/// <summary>The value; "" when the file or the path is not there.</summary>
		public string getvalue(string property, string fileName)
		{
			string file = Path.Combine(context.GetPhysicalPath(), fileName);
			if (!File.Exists(file))
				return string.Empty;
			JToken token = JObject.Parse(File.ReadAllText(file));
			foreach (string name in property.Split(':'))
				token = (token as JObject)?[name];
			return token == null ? string.Empty : token.Type == JTokenType.String ? (string)token : token.ToString(Newtonsoft.Json.Formatting.None);
		}
	}
}
