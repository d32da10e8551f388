using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Augments the default serializer with events, so when a property gets deserialized
	/// Plugins can check if this is applicable and then use the informationn within the handler to do their job.
	/// </summary>
	internal class StringPropertyReader : StringPropertySerializer.BaseReader
	{
		public event StringPropertyDeserializedHandler StringPropertyDeserialized;

		protected override StringProperty Read2_StringProperty(bool isNullable, bool checkType)
		{
			StringProperty result = base.Read2_StringProperty(isNullable, checkType);
			// Copied to a local so a handler removed during the read does not cause a null call.
			StringPropertyDeserializedHandler handler = StringPropertyDeserialized;
			if (handler != null)
			{
				// Handlers see each property right after it is read, before the caller gets it.
				handler(result);
			}
			return result;
		}

		/// <summary>
		/// Handy method to read call the underlying method that reads the object.
		/// </summary>
		/// <returns></returns>
		internal StringProperty Read()
		{
			return (StringProperty)Read3_StringProperty();
		}
	}
}
