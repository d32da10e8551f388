// Stand-in for GeneXus.Services.GXServices of GxClasses.dll, the runtime library of the generated
// programs: the outside services the application is configured for, read from CloudServices.config
// in the application's folder:
//   <Services><Service><Name/><Type/><ClassName/>
//     <Properties><Property><Name/><Value/></Property>...</Properties></Service>...</Services>
// No file, no services.
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace GeneXus.Services
{
	public class GXServices
	{
		public const string FileName = "CloudServices.config";

		readonly Dictionary<string, GXService> services = new Dictionary<string, GXService>();

		public GXServices(string fileName)
		{
			if (!File.Exists(fileName))
				return;
			foreach (XElement element in XDocument.Load(fileName).Root.Elements("Service"))
			{
				GXService service = new GXService
				{
					Name = (string)element.Element("Name") ?? string.Empty,
					Type = (string)element.Element("Type") ?? string.Empty,
					ClassName = (string)element.Element("ClassName") ?? string.Empty,
				};
				XElement properties = element.Element("Properties");
				if (properties != null)
					foreach (XElement property in properties.Elements("Property"))
						service.Properties.Set((string)property.Element("Name") ?? string.Empty, (string)property.Element("Value") ?? string.Empty);
				services[service.Name] = service;
			}
		}

		/// <summary>The service of the group (Storage, Notifications, Cache, ...); null when none is configured.</summary>
		public GXService Get(string name)
		{
			GXService service;
			return services.TryGetValue(name ?? string.Empty, out service) ? service : null;
		}
	}
}
