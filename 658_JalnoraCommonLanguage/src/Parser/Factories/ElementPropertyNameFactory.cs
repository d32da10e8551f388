/*
 * Builds parser objects for element property names, either empty or wrapped around an
 * ElementPropertyName data object, optionally with a parent link. No overload assembles one from
 * parts. Passing null, or an ObjectBase of another type to the by-data entry, gives null rather
 * than a wrapper.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ElementPropertyNameFactory : IParserElementPropertyNameFactory
	{
		#region IParserElementPropertyNameFactory Members

		public ElementPropertyName CreateElementPropertyNameData()
		{
			return new ElementPropertyName();
		}
		public IParserElementPropertyName CreateElementPropertyNameByData(ObjectBase ob)
		{
			return CreateElementPropertyName(ob as ElementPropertyName);
		}
		public IParserElementPropertyName CreateElementPropertyName()
		{
			return new BLElementPropertyName();
		}
		public IParserElementPropertyName CreateElementPropertyName(ElementPropertyName elementpropertyname)
		{
			if (elementpropertyname == null)
			{
				return null;
			}
			return new BLElementPropertyName(elementpropertyname);
		}
		public IParserElementPropertyName CreateElementPropertyName(ElementPropertyName elementpropertyname, IParserObjectBase goParent)
		{
			if (elementpropertyname == null)
			{
				return null;
			}
			// The wrapper is built from the data alone and Parent is assigned afterwards, since
			// the constructor call here takes no parent.
			BLElementPropertyName n = new BLElementPropertyName(elementpropertyname);
			n.Parent = goParent;
			return n;
		}
		#endregion
	}
}
