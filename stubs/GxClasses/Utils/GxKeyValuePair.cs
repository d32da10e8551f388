// Stand-in for GeneXus.Utils.GxKeyValuePair of GxClasses.dll, the runtime library of the generated
// programs: one property (key and value) of a property list, as its walk gives it.
namespace GeneXus.Utils
{
	public class GxKeyValuePair
	{
		public GxKeyValuePair()
		{
		}

		public GxKeyValuePair(string key, string value)
		{
			Key = key;
			Value = value;
		}

		public string Key { get; set; } = string.Empty;
		public string Value { get; set; } = string.Empty;
	}
}
