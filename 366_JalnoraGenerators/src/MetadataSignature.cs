/*
 * Keeps, per main object and current generator, a JSON file that maps element names to a content
 * hash and a timestamp. The constructor derives the file path and loads any existing map.
 * ReccordSignature updates entries in memory, and Save writes the whole map back, replacing the
 * file. GetSignature hashes an object's JSON form, Match compares hashes, and Changed and
 * GetTimestamp compare timestamps.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Jalnora.Generators
{
	/// <summary>
	/// Class to write element signatures in the metadata folder.
	/// </summary>
	public class MetadataSignature
	{
		private string pathName;

		private Dictionary<string, MetaedataSignatureElement> metadataSignatures = new Dictionary<string, MetaedataSignatureElement>();

		public MetadataSignature(ISmartDevicesData modelData, IMainData mainData, IDictionary<string, object> context)
		{
			// The context must contain "CurrentGenerator". For a main named Main and generator
			// Android, the file is signatures.Main.android.json in MetadataLocation.
			pathName = Path.Combine(modelData.MetadataLocation, string.Format("signatures.{0}.{1}.json", mainData.FullName, context["CurrentGenerator"].ToString().ToLower()));
			Load();
		}

		static public string GetSignature<T>(T obj)
		{
			using (SHA256Managed crypt = new SHA256Managed())
			{
				string elementToCalculateHashFor = JToken.FromObject(obj).ToString();
				byte[] crypto = crypt.ComputeHash(Encoding.UTF8.GetBytes(elementToCalculateHashFor));
				// The 32-byte SHA-256 digest becomes 64 upper-case hex characters once
				// BitConverter's dashes are removed.
				return BitConverter.ToString(crypto).Replace("-", string.Empty);
			}
		}

		public void ReccordSignature(string name, string signature, DateTime timestamp)
		{
			metadataSignatures[name] = new MetaedataSignatureElement() { Signature = signature, Timestamp = timestamp };
		}

		public void Save()
		{   
			using (StreamWriter file = File.CreateText(pathName))
			{
				JsonSerializer serializer = new JsonSerializer
				{
					NullValueHandling = NullValueHandling.Ignore
				};
				// NullValueHandling.Ignore omits entries' null Timestamp values, which read back
				// as null.
				serializer.Serialize(file, metadataSignatures);
			}
		}

		public void Load()
		{   
			// Any read or parse error is swallowed and the current map is kept. A file containing
			// JSON null leaves the map null, which the lookups below check for.
			try
			{
				if (File.Exists(pathName))
				{
					using (StreamReader file = File.OpenText(pathName))
					{
						JsonSerializer serializer = new JsonSerializer
						{
							NullValueHandling = NullValueHandling.Ignore
						};
						metadataSignatures = (Dictionary<string, MetaedataSignatureElement>)serializer.Deserialize(file, typeof(Dictionary<string, MetaedataSignatureElement>));
					}
				}
			}
			catch { }
		}
		public DateTime GetTimestamp(string name)
		{
			if (metadataSignatures != null && metadataSignatures.ContainsKey(name))
			{
				MetaedataSignatureElement meta = metadataSignatures[name];
				if (!meta.Timestamp.HasValue)
				{
					return DateTime.MinValue;
				}
				else
				{
					return meta.Timestamp.Value;
				}
			}

			return DateTime.MinValue;
		}

		public bool Changed(string name, DateTime timestamp)
		{
			if (metadataSignatures != null && metadataSignatures.ContainsKey(name))
			{
				// A stored null Timestamp makes this comparison false, so such an entry is always
				// reported as changed, like a missing one.
				if (metadataSignatures[name].Timestamp >= timestamp)
				{
					return false;
				}
			}

			return true;
		}

		public bool Match(string name, string signature)
		{
			// An empty or null signature never matches, even if one is stored that way.
			if(string.IsNullOrEmpty(signature))
            {
				return false;
            }    
			if ( metadataSignatures != null && metadataSignatures.ContainsKey(name) && metadataSignatures[name].Signature == signature)
			{
				return true;
			}
			return false;
		}
	}

	class MetaedataSignatureElement
	{
		public string Signature { get; set; }
		public DateTime? Timestamp { get; set; }
	}
}
