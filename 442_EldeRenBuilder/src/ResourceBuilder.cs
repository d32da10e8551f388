using System.Collections;
using System.Resources;

namespace EldeRen.Builder
{
	/// <summary>
	/// Compiles a .resx file into the .resources file that csc embeds (GxBaseBuilder.compileResource).
	/// </summary>
	public static class ResourceBuilder
	{
		public static string Build(string resxFile, string resourcesFile)
		{
			using (ResXResourceReader reader = new ResXResourceReader(resxFile))
			using (ResourceWriter writer = new ResourceWriter(resourcesFile))
			{
				foreach (DictionaryEntry entry in reader)
					writer.AddResource((string)entry.Key, entry.Value);
			}
			return resourcesFile;
		}
	}
}
