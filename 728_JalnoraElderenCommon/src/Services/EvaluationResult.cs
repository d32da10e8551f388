/*
 * Carries an evaluation outcome with its spec file, inline spec and type name. It converts to and
 * from UTF-8 JSON with DataContractJsonSerializer. Only the four DataMember fields appear in the
 * JSON.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Jalnora.Elderen.Common.Services
{
	[Serializable]
	[DataContract]
	public class EvaluationResult
	{
		[DataMember]
		public bool Result;
		[DataMember]
		public string SpecFile;
		[DataMember]
		public string InlineSpec;
		[DataMember]
		public string EvalType;

		public static string Serialize(EvaluationResult result)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(EvaluationResult));
				DataContractJsonSerializerSettings settings = new DataContractJsonSerializerSettings();
				serializer.WriteObject(memoryStream, result);
				// ToArray copies the whole buffer regardless of stream position, so no rewind is
				// needed before decoding.
				String jsonString = Encoding.UTF8.GetString(memoryStream.ToArray());
				memoryStream.Close();
				return jsonString;
			}
		}

		/// <summary>
		/// Malformed JSON makes ReadObject throw, and a null string makes GetBytes throw.
		/// </summary>
		public static EvaluationResult Deserialize(string jsonString)
		{
			DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(EvaluationResult));
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
			{
				return (EvaluationResult)deserializer.ReadObject(ms);
			}
		}
	}
}
