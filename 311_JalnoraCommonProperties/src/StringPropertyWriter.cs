using System.Xml.Serialization;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Handy overload to ommit the boolean parameter to serialize objects.
	/// </summary>
	internal class StringPropertyWriter : StringPropertySerializer.BaseWriter
	{
		internal void Write(StringProperty value)
		{
			// Write3_StringProperty comes from the base writer.
			Write3_StringProperty(value);
		}
	}
}
