/*
 * Writes PrivateData.json into a web folder under the model's web target path. The file holds one
 * entry for each main object whose InstrumentationKeyEnabled property is true. Each entry carries
 * the object's type id, its name and a private_data object with a fixed list of properties. Typed
 * helpers write those properties, one helper per kind of value. The using block disposes the
 * writer, so the file is closed even when no object qualifies and the objects array is empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jayrock.Json;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Wiki;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class PrivateDataGenerator : Jalnora.Generators.GeneratorEngine.ICustomGenerator
	{
		#region Fields
		KBModel _model;
		#endregion
		#region Constructor
		internal PrivateDataGenerator(KBModel model)
		{
			_model = model;
		}
		#endregion

		#region ICustomGenerator Members

		public bool Generate(object _unused, IDictionary<string, object> context)
		{
			using (JsonWriter writer = ApplicationMetadataGenerator.CreateWriter(Path.Combine(GetDestinationDir(_model), "PrivateData.json")))
			{
				writer.WriteStartObject();
				writer.WriteMember("objects");
				writer.WriteStartArray();
				IEnumerable<IMultiSourceObject> objects = ModelHelper.GetMains(_model, null);
				foreach (var o in objects)
				{
					KBObject obj = o as KBObject;

					// Objects without instrumentation enabled are left out entirely.
					if (obj.GetPropertyValue<bool>("InstrumentationKeyEnabled"))
					{
						writer.WriteStartObject();
						writer.WriteMember("type");
						writer.WriteString(ModelHelper.GetTypeId(obj.Type));
						writer.WriteMember("name");
						writer.WriteString(obj.Name);
						writer.WriteMember("private_data");
						writer.WriteStartObject();

						WriteBlobPropertyValue(obj, "InstrumentationKeyWindows", writer);
						WriteStringPropertyValue(obj, "InstrumentationKeyAndroid", writer);
						WriteBooleanPropertyValue(obj, "InstrumentationKeyEnabled", writer);
						WriteStringPropertyValue(obj, "InstrumentationKeyDescription", writer);
						WriteStringPropertyValue(obj, "InternalUserAccountID", writer);
						WriteStringPropertyValue(obj, "PushSenderId", writer);
						WriteStringPropertyValue(obj, "PushSenderSecret", writer);

						writer.WriteEndObject();
						// Two closes: the first ends private_data and the second ends the object's
						// entry.
						writer.WriteEndObject();
					}
				}
				writer.WriteEndArray();
				writer.WriteEndObject();
			}
			return true;
		}

		/// <summary>
		/// Writes the blob's BlobReference when the value names a wiki file in the model, otherwise
		/// the value's own text. A null property writes an empty string.
		/// </summary>
		private static void WriteBlobPropertyValue(KBObject obj, string name, JsonWriter writer)
		{
			FileType blob = obj.GetPropertyValue<FileType>(name);
			string blobref = String.Empty;
			if (blob != null)
			{
				WikiFileKBObject file = WikiFileKBObject.Get(obj.Model, new QualifiedName(blob.ToString()));

				if (file != null)
				{
					blobref = file.BlobPart.GetPropertyValue<string>("BlobReference");
				}
				else
					blobref = blob.ToString();
			}
			writer.WriteMember(name);
			writer.WriteString(blobref);
		}
		/// <summary>
		/// A non-empty value is trimmed before writing; a null or empty one is passed to
		/// WriteString unchanged.
		/// </summary>
		private static void WriteStringPropertyValue(KBObject obj, string name, JsonWriter writer)
		{
			string s = obj.GetPropertyValue<string>(name);
			if (!String.IsNullOrEmpty(s))
			{
				s = s.Trim();
			}
			writer.WriteMember(name);
			writer.WriteString(s);
		}

		private static void WriteBooleanPropertyValue(KBObject obj, string name, JsonWriter writer)
		{
			writer.WriteMember(name);
			writer.WriteBoolean(obj.GetPropertyValue<bool>(name));
		}

		/// <summary>
		/// Creates the folder when missing so the writer can open the file inside it.
		/// </summary>
		private static string GetDestinationDir(KBModel model)
		{
			string destinationDir = Path.Combine(model.GetAs<BeldeLia>().WebTargetFullPath, "web");
			if (!Directory.Exists(destinationDir))
				Directory.CreateDirectory(destinationDir);
			return destinationDir;
		}
		#endregion
	}
}
