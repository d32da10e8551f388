using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	/// <summary>
	/// A method of an external object.
	/// </summary>
	public class ExternalObjectMethod : ExternalObjectItem
	{
	}
}
