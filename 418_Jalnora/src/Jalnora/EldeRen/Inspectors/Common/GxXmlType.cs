/*
 * Enumerates the XML kinds: value, attribute, element, simple and complex type.
 */
using System;
using System.Xml.Schema;

namespace Jalnora.EldeRen.Inspectors.Common
{
	public enum GxXmlType
	{
		Value,
		Attribute,
		Element,
		SimpleType,
		ComplexType
	}
}
