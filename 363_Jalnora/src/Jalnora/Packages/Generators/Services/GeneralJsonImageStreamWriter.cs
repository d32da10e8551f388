/*
 * Writes a pretty-printed JSON index of resource files. The constructor opens the root object, and
 * each added file becomes one entry in a "Resources" array that is opened on first use. Close ends
 * the array and then the root. When a default file name is given, its entry is always the first
 * element.
 */
using Jalnora.Common.Helpers.IO;
using Jayrock.Json;

namespace Jalnora.Packages.Generators.Services
{
	internal class GeneralJsonImageStreamWriter : MemoryFirstFileWriter
	{
		private JsonTextWriter JsonWriter { get; set; }

		private bool IsInitialized { get; set; }

		public GeneralJsonImageStreamWriter(string path, string defaultImagesFileName)
			: base(path)
		{
			// JSON text goes through this writer itself, and the root object is opened at once so
			// the default entry can come before every other entry.
			JsonWriter = new JsonTextWriter(this) { PrettyPrint = true };
			JsonWriter.WriteStartObject();
			if (!string.IsNullOrEmpty(defaultImagesFileName))
			{
				AddDefaultResourceFile(defaultImagesFileName);
			}
		}

		public void AddResourceFile(string path, string lngName, string thmName)
		{
			Initialize();
			JsonWriter.WriteStartObject();
			JsonWriter.WriteMember("Language");
			JsonWriter.WriteString(lngName);
			JsonWriter.WriteMember("Theme");
			JsonWriter.WriteString(thmName);
			JsonWriter.WriteMember("ResourceFile");
			JsonWriter.WriteString(path);
			JsonWriter.WriteEndObject();
		}

		private void AddDefaultResourceFile(string path)
		{
			Initialize();
			JsonWriter.WriteStartObject();
			JsonWriter.WriteMember("IsDefault");
			JsonWriter.WriteBoolean(true);
			JsonWriter.WriteMember("ResourceFile");
			JsonWriter.WriteString(path);
			JsonWriter.WriteEndObject();
		}

		private void Initialize()
		{
			if (!IsInitialized)
			{
				JsonWriter.WriteMember("Resources");
				JsonWriter.WriteStartArray();
				IsInitialized = true;
			}
		}

		/// <summary>
		/// With no entries the array was never opened, so the output is an empty root object. When
		/// the array is open, it must be ended before the root.
		/// </summary>
		public override void Close()
		{
			if (IsInitialized)
			{
				JsonWriter.WriteEndArray();
			}
			JsonWriter.WriteEndObject();
			JsonWriter.Close();
			base.Close();
		}
	}
}
