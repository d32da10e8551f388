/*
 * When a property is set to the path of an existing file, stores that file's contents in the model
 * as a wiki file object and then replaces the property value with a file reference to that object.
 * The object's name is the file name with its dots replaced by underscores. An existing object
 * with that name is reused, and its blob is rewritten only when a chunked byte comparison shows
 * that the contents differ. When the blob is rewritten, each platform's extraction flag and folder
 * come from the property's settings attribute, or from the default settings.
 */
using System.IO;
using System;
using System.Runtime.InteropServices;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Wiki;
using BinaryStream = Jalnora.Common.BinaryStream;
namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class SaveFileInKbAfterSetHandler : IAfterSetValueHandler
	{
		private const int BUFFER_LENGTH = 1024;
		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			if (e.Value == null)
				return;
			string path = e.Value.ToString();
			if (!File.Exists(path))
				return;

			KBModel model = ConverterHelper.GetModelFromObject(properties);
			if (model == null)
				return;

			bool isSameFile = false;
			// For example, 'logo.png' becomes 'logo_png'. This is both the lookup key and the name
			// stored in the property.
			string name = Path.GetFileName(path).Replace(".", "_");
			WikiFileKBObject wikiFile = WikiFileKBObject.Get(model, new QualifiedName(name));
			if (wikiFile == null)
			{
				wikiFile = KBObject.Create<WikiFileKBObject>(model);
				wikiFile.Name = name;
			}
			else
			{
				using (Stream wikiFileStream = wikiFile.BlobPart.Data.GetStream())
				using (FileStream fileStream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					// Streams of different lengths cannot match, so the byte comparison runs only
					// when the lengths are equal.
					if (wikiFileStream.Length == fileStream.Length)
					{
						byte[] wikiBuffer = new byte[BUFFER_LENGTH];
						byte[] buffer = new byte[BUFFER_LENGTH];
						long len = 0;
						while (len < wikiFileStream.Length)
						{
							int count1 = wikiFileStream.Read(wikiBuffer, 0, BUFFER_LENGTH);
							int count2 = fileStream.Read(buffer, 0, BUFFER_LENGTH);

							// If the two reads return different counts or the bytes differ, the
							// loop stops early. Len then stays below the length, and the file
							// counts as changed.
							if ((count1 != count2) || !(CompareBuffer(wikiBuffer, buffer, count1)))
								break;
							len += count1;
						}

						if (len >= wikiFileStream.Length)
							isSameFile = true;
					}
				}
			}
			if (!isSameFile)
			{
				wikiFile.BlobPart.Data = BinaryStream.FromPath(path);
				wikiFile.BlobPart.SetPropertyValue("FileName", Path.GetFileName(path));
				wikiFile.BlobPart.SetPropertyValue("FileExtension", new FileInfo(path).Extension);
				SaveFileInKbAfterSetHandlerSettingsAttribute extractAttr = PropertiesHelper.GetDescriptorSettings<SaveFileInKbAfterSetHandlerSettingsAttribute>(properties, e.Name) ??
						SaveFileInKbAfterSetHandlerSettingsAttribute.DefaultSettings;
				foreach (var p in SaveFileInKbAfterSetHandlerSettingsAttribute.ExtractPropertiesMap)
				{
					var value = extractAttr.GetExtractFor(p.Key);
					var dirValue = extractAttr.GetExtractionDirectory(p.Value);
					if (value.HasValue)
						wikiFile.SetPropertyValue(p.Key, value.Value);
					if (dirValue != null)
						wikiFile.SetPropertyValue(p.Value, dirValue);
				}
				wikiFile.Save();
			}

			// Reached whether or not the blob was rewritten, so an unchanged file still leaves the
			// property pointing at the object by name.
			properties.SetPropertyValue(e.Name, new FileType(name));
		}

		/// <summary>
		/// Compares only the first length bytes, which are the bytes filled by the latest read.
		/// </summary>
		private static bool CompareBuffer(byte[] b1, byte[] b2, int length)
		{
			for (int i = 0; i < length; i++)
			{
				if (b1[i] != b2[i]) { return false; }
			}
			return true;
		}
		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
		}
	}
}
