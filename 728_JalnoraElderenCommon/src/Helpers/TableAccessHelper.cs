using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Helpers
{
	/// <summary>
	/// Caches the set of tables an object uses as one XML file per object under
	/// Metadata\TableAccess in the generator path.
	/// </summary>
	public static class TableAccessHelper
	{
		/// <summary>
		/// Load the tables dependencies for the object with the given key
		/// </summary>
		/// <param name="model">The model where the object is</param>
		/// <param name="key">The key of the object to load the dependencies for</param>
		/// <returns></returns>
		public static HashSet<string> LoadTableDependencies(KBModel model, EntityKey key)
		{
			KBObject obj = model.Objects.Get(key);
			return LoadTableDependencies(model, obj.QualifiedName.ToString(), "guid", obj.Guid.ToString());
		}

		/// <summary>
		/// Load the tables dependencies of a given objects type and guid.
		/// The returned values correspond to the list of tables dependencies.
		/// </summary>
		/// <param name="model"></param>
		/// <param name="objName"></param>
		/// <param name="attributeId"></param>
		/// <param name="attributeValue"></param>
		/// <returns></returns>
		public static HashSet<string> LoadTableDependencies(KBModel model, string objName, string attributeId, string attributeValue)
		{
			string outputFilePath = Path.Combine(GetOutputPath(model), objName + ".xml");
			// A missing file means nothing is cached, and null is returned.
			if (!File.Exists(outputFilePath))
				return null;

			// The file is deleted in the finally block unless this flag is true. It becomes true
			// only after the identity check passes.
			bool dataCorrupted = false;

			try
			{
				//Open the dependency file, if something happens, the dataCorrupted flag is not set to true and the file is deleted
				using (XmlReader reader = new XmlTextReader(outputFilePath) { DtdProcessing = DtdProcessing.Prohibit })
				{
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.Load(reader);
					// The identifying attribute must match, so a file left over from another
					// object with the same name is treated as invalid and deleted.
					if (xmlDoc.DocumentElement.Attributes[attributeId].Value != attributeValue)
					{
						return null;
					}
					else
					{
						dataCorrupted = true;
						//Data ok, set to true, so the file is kept
						return new HashSet<string>(from XmlElement tableXml in xmlDoc.DocumentElement.GetElementsByTagName("Table") select tableXml.Attributes["name"].Value);
					}
				}
			}
			catch
			{
				dataCorrupted = false;
				return null;
			}
			finally
			{
				if (dataCorrupted == false)
				{
					File.Delete(outputFilePath);
				}
			}
		}

		private static string GetOutputPath(KBModel model)
		{
			// The directory is created on demand, so callers do not need to prepare it.
			string outputPath = Path.Combine(KBModelHelper.GetFullPath(model.GetAs<BeldeLia>().Generator), @"Metadata\TableAccess");
			if (!Directory.Exists(outputPath))
			{
				Directory.CreateDirectory(outputPath);
			}
			return outputPath;
		}

		/// <summary>
		/// Save the tables dependencies for the object with the given key
		/// </summary>
		/// <param name="key">The key of the object to save the dependencies for</param>
		/// <param name="tableDependencies">The dependencies head</param>
		public static void SaveTableDependencies(KBModel model, EntityKey key, HashSet<string> tableDependencies)
		{
			KBObject obj = model.Objects.Get(key);
			SaveTableDependencies(model, obj.QualifiedName.ToString(), "guid", obj.Guid.ToString(), tableDependencies);
		}

		public static void SaveTableDependencies(KBModel model, string objName, string attributeId, string attributeValue, HashSet<string> tableDependencies)
		{
			// The file is overwritten each time. With CloseOutput set, disposing the XmlWriter
			// also closes this StreamWriter.
			StreamWriter writer = new System.IO.StreamWriter(Path.Combine(GetOutputPath(model), objName + ".xml"), false, System.Text.Encoding.UTF8);

			System.Xml.XmlWriterSettings settings1 = new System.Xml.XmlWriterSettings();
			settings1.Encoding = System.Text.Encoding.UTF8;
			settings1.Indent = true;
			settings1.CloseOutput = true;
			using (System.Xml.XmlWriter xmlWriter2 = XmlWriter.Create(writer, settings1))
			{

				xmlWriter2.WriteStartDocument();
				using (XmlCloserHelper.Write("Dependencies", xmlWriter2))
				{
					// The root element stores the name of the identity attribute and its value,
					// which LoadTableDependencies checks on read.
					xmlWriter2.WriteAttributeString("type", attributeId);
					xmlWriter2.WriteAttributeString(attributeId, attributeValue);
					foreach (string tableName in tableDependencies)
					{
						using (XmlCloserHelper.Write("Table", xmlWriter2))
						{
							xmlWriter2.WriteAttributeString("name", tableName);
						}
					}
				}
				xmlWriter2.WriteEndDocument();
			}
		}
	}
}
