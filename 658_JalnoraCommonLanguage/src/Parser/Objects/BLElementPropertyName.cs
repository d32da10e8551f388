using System;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Objects
{
	/// <summary>
	/// The name of an element property, resolved like an attribute name.
	/// </summary>
	internal class BLElementPropertyName : BLAttributeName, IParserElementPropertyName
	{
		public BLElementPropertyName() : base() { }
		public BLElementPropertyName(ElementPropertyName elementpropertyname) : base(elementpropertyname) { }
		internal BLElementPropertyName(IParserElementPropertyName elementpropertyname) : base(elementpropertyname) { }
	}
}
