/*
 * Copies an object by writing it to JSON and reading it back with Metadata.Deserialize as its
 * runtime type; a null input returns default(T).
 */
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Jalnora.Generators.Metadata
{
    public class UIMetadataHelper
	{
		public static T DeepCopy<T>(T obj)
		{
			if (obj == null)
				return default(T);

			var jsonSerializedObject = JsonConvert.SerializeObject(obj);
			var deserializedObjectCopy = Tools.Metadata.Deserialize<T>(jsonSerializedObject, obj.GetType());


			return deserializedObjectCopy;
		}

	}

}
