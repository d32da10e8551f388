using System.IO;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Serialization;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// A module's platform (338) is written and read back by XmlSerializer, its properties
	/// included, as a module package stores it.
	/// </summary>
	public class ModulePlatformTests
	{
		[Fact]
		public void PlatformWithPropertiesSurvivesXmlRoundTrip()
		{
			SerializableDictionary<string, string> properties = new SerializableDictionary<string, string>();
			properties.Add("Version", "1.2");
			properties.Add("Empty", "");
			XmlSerializer serializer = new XmlSerializer(typeof(ModulePlatform));
			StringWriter writer = new StringWriter();

			serializer.Serialize(writer, new ModulePlatform(15, 3, properties));
			ModulePlatform read = (ModulePlatform)serializer.Deserialize(new StringReader(writer.ToString()));

			Assert.Equal(15, read.Generator);
			Assert.Equal(3, read.Dbms);
			Assert.Equal("1.2", read.Properties["Version"]);
			Assert.Equal("", read.Properties["Empty"]);
			Assert.Equal(2, read.Properties.Count);
		}
	}
}
