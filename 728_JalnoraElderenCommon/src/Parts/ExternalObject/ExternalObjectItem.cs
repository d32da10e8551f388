using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	/// <summary>
	/// An item (property, method, parameter) of an external object's structure.
	/// </summary>
	public abstract class ExternalObjectItem : PropertiesObject, IExternalObjectItem
	{
	}
}
