using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Cloud
{
	/// <summary>
	/// A service provider chosen for a generator, with the values of its properties, as written
	/// to the runtime configuration by ServicesInstances.
	/// </summary>
	public class ServiceInstance
	{
		public ServiceDefinition Definition;

		public int Generator;

		public PropertiesObject Properties = new PropertiesObject();

		public ServiceInstance(ServiceDefinition definition, int generator)
		{
			Definition = definition;
			Generator = generator;
		}

		public void Serialize(XmlWriter writer, KBModel model)
		{
			writer.WriteStartElement("Service");
			writer.WriteElementString("Name", Definition.Name);
			writer.WriteElementString("Type", Definition.ProviderPropertyName);
			writer.WriteStartElement("Properties");
			foreach (StringProperty property in Properties.SerializedProperties())
			{
				writer.WriteStartElement("Property");
				writer.WriteElementString("Name", property.Name);
				writer.WriteElementString("Value", property.Value);
				writer.WriteEndElement(); // Property
			}
			writer.WriteEndElement(); // Properties
			writer.WriteEndElement(); // Service
		}
	}
}
