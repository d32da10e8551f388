/*
 * Settings list that XmlSerializer writes as one Property element per entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Deployment
{
	public class PropertiesConfiguration
	{
		[XmlArrayItem("Property")]
		public List<ConfigurationProperty> Properties;
	}
}
