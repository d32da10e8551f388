using System;

namespace Jalnora.EldeRen.Inspectors.Common
{
	public enum SchemaDefinitionType
	{
		Unknown,
		XsdType,
		XsdElement,
		Element
	}
}
