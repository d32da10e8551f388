/*
 * Writes export metadata files: a JSON document of export properties and an XML list of data
 * stores. Each writer first removes any file already at the target path. A helper encrypts a
 * string with the class's fixed key. ExportProperties and DataStore are the data carriers these
 * writers serialize, and their values are set only through their constructors.
 */
using Jalnora.Elderen.Common.Encryption;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Jalnora.GXquery.Common
{
	public static class Utils
	{
		/// <summary>
		/// Used only by Encrypt64, as the key passed to Crypto.Encrypt64.
		/// </summary>
		private static string EncryptQueryKey = "<encryption-key>";
		public static void SaveExportProperties(bool allTransactions, string fileName, string userName, string metaName, string collation, string source)
		{

			if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}

			// Time is stamped in UTC when saving, and Type is Total when allTransactions is true,
			// Partial otherwise.
			ExportProperties properties = new ExportProperties(5 /*Export file version*/, DateTime.UtcNow, userName, metaName, collation, source, (allTransactions ? "Total" : "Partial"));

			var serializer = new JsonSerializer();

			using (StreamWriter writer = new StreamWriter(fileName))
			{
				// Json.NET writes the public getters, so all seven properties appear in the
				// output, and the using block flushes and closes the file.
				serializer.Serialize(writer, properties);
			}

		}

		public static void SaveDatastoresInfo(List<DataStore> dataStores, string fileName)
		{
			if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}

			using (XmlTextWriter xmlStream = new XmlTextWriter(fileName, Encoding.UTF8))
			{
				xmlStream.WriteStartDocument();
				// Output is a DataStores root with one DataStore element per entry, each holding
				// Name, Dbms and Properties; an empty list yields an empty root.
				xmlStream.WriteStartElement("DataStores");
				foreach (DataStore ds in dataStores)
				{
					xmlStream.WriteStartElement("DataStore");
					xmlStream.WriteElementString("Name", ds.Name);
					xmlStream.WriteElementString("Dbms", ds.DBMS.ToString().Trim());
					xmlStream.WriteStartElement("Properties");
					foreach (KeyValuePair<string, string> pair in ds.Properties)
					{
						// Each key is used directly as an element name, so keys have to be valid
						// XML names.
						xmlStream.WriteElementString(pair.Key, pair.Value);
					}
					// Closes Properties, then the next line closes DataStore, matching the two
					// opens above.
					xmlStream.WriteEndElement();
					xmlStream.WriteEndElement();
				}
				xmlStream.WriteEndElement();
				xmlStream.WriteEndDocument();
			}

		}

		public static string Encrypt64(string s)
		{
			return Crypto.Encrypt64(s, EncryptQueryKey);
		}
	}

	public class DataStore
	{
		/// <summary>
		/// Keeps the dictionary reference as given, so later changes by the caller show up when
		/// SaveDatastoresInfo writes it.
		/// </summary>
		public DataStore(string name, int dbms, Dictionary<string, string> properties)
		{
			Name = name;
			DBMS = dbms;
			Properties = properties;
		}

		public string Name { get; private set; }
		public int DBMS { get; private set; }
		public Dictionary<string, string> Properties { get; private set; }
	}

	public class ExportProperties
	{
		public ExportProperties(int version, DateTime time, string exportedUserName, string metaName, string collation, string source, string type)
		{
			Version = version;
			Time = time;
			ExportedUserName = exportedUserName;
			MetaName = metaName;
			Collation = collation;
			Source = source;
			Type = type;
		}

		public int Version { get; private set; }
		public DateTime Time { get; private set; }
		public string ExportedUserName { get; private set; }
		public string MetaName { get; private set; }
		public string Collation { get; private set; }
		public string Source { get; private set; }
		public string Type { get; private set; }
	}

	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
