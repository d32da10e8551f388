/*
 * Reads the JSON file at the given path into a T using a default JsonSerializer, and disposes both
 * readers afterwards.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace Jalnora.Generators.Tools
{
   public class Metadata
   {
		public static T Load<T>(string inputFile)
		{
			using (System.IO.StreamReader reader = new System.IO.StreamReader(inputFile))
			using (JsonReader jsonReader = new JsonTextReader(reader))
				return (new JsonSerializer()).Deserialize<T>(jsonReader);
		}
   }
}
