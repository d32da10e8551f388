// Stand-in for GeneXus.Utils.JSONHelper of GxClasses.dll, the runtime library of the generated
// programs: writes an object as JSON text and reads it back (Newtonsoft), as 691's query model keeps
// its token lists and value lists.
using Newtonsoft.Json;

namespace GeneXus.Utils
{
	public static class JSONHelper
	{
		public static string Serialize<T>(T obj)
		{
			return JsonConvert.SerializeObject(obj);
		}

		public static T Deserialize<T>(string json)
		{
			if (string.IsNullOrEmpty(json))
				return default(T);
			return JsonConvert.DeserializeObject<T>(json);
		}
	}
}
