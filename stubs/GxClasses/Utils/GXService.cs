// Stand-in for GeneXus.Services.GXService of GxClasses.dll, the runtime library of the generated
// programs: an outside service the application is configured for (storage, notifications, cache,
// ...): its group name, type, implementing class and properties, as CloudServices.config gives them.
using GeneXus.Utils;

namespace GeneXus.Services
{
	public class GXService
	{
		public string Name { get; set; } = string.Empty;
		public string Type { get; set; } = string.Empty;
		public string ClassName { get; set; } = string.Empty;
		public PrireNor Properties { get; set; } = new PrireNor();
	}
}
