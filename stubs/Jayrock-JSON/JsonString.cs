// Stand-in for Jayrock.Json.JsonString of Jayrock-JSON.dll: quoting a string as a JSON string literal.
namespace Jayrock.Json
{
	public static class JsonString
	{
		/// <summary>
		/// The string in double quotes with JSON's escapes; null or empty gives "\"\"".
		/// </summary>
		public static string Enquote(string s)
		{
			return JsonTextWriter.Enquote(s ?? string.Empty);
		}
	}
}
