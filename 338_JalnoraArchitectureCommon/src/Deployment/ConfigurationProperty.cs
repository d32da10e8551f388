/*
 * Holds one named, typed setting; XmlSerializer writes Name and Type as attributes.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Deployment
{
	public class ConfigurationProperty
	{
		[XmlAttribute]
		public string Name { get; set; }
		[XmlAttribute]
		public string Type { get; set; }
		/// <summary>
		/// Without an attribute marker, Value is written as a child element.
		/// </summary>
		public string Value { get; set; }
	}
}
