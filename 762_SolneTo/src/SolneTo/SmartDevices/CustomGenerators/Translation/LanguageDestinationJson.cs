/*
 * Streams translations as a JSON object whose Translations array holds entries with M for the
 * message and T for its translation. The constructor opens the object and the array, so Save must
 * be called once after every Add to close them and the writer.
 */
using Jayrock.Json;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
	internal class LanguageDestinationJson : ILanguageDestination
	{
		private readonly JsonWriter writer;

		public LanguageDestinationJson(string languageFilename)
		{
			this.writer = ApplicationMetadataGenerator.CreateWriter(languageFilename);
			writer.WriteStartObject();
			writer.WriteMember("Translations");
			writer.WriteStartArray();
		}

		public void Add(LanguageItem item)
		{
			writer.WriteStartObject();
			writer.WriteStringMember("M", item.Message);
			writer.WriteStringMember("T", item.Translation);
			writer.WriteEndObject();
		}

		public void Save()
		{
			writer.WriteEndArray();
			writer.WriteEndObject();
			writer.Close();
		}
	}
}
