/*
 * Builds parser objects for element names: empty, wrapped around an ElementName data object,
 * wrapped with a parent link, or assembled from a dynamic symbol and a name. Null data, or a
 * by-data argument of another type, yields null instead of a wrapper.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ElementNameFactory : IParserElementNameFactory
	{
		#region IParserElementNameFactory Members

		public ElementName CreateElementNameData()
		{
			return new ElementName();
		}
		public IParserElementName CreateElementNameByData(ObjectBase ob)
		{
			return CreateElementName(ob as ElementName);
		}
		public IParserElementName CreateElementName()
		{
			return new BLElementName();
		}
		public IParserElementName CreateElementName(ElementName elementname)
		{
			if (elementname == null)
			{
				return null;
			}
			return new BLElementName(elementname);
		}
		public IParserElementName CreateElementName(ElementName elementname, IParserObjectBase goParent)
		{
			if (elementname == null)
			{
				return null;
			}
			BLElementName n = new BLElementName(elementname);
			n.Parent = goParent;
			return n;
		}

		public IParserElementName CreateElementName(ObjectBase dynamicsymbol, ObjectBase name)
		{
			BLElementName n = new BLElementName();

			// Both parts go through the shared FactoryManager.Factory, so each property holds what
			// that factory returns and not the raw ObjectBase passed in.
			n.DynamicSymbol = FactoryManager.Factory.CreateObject(dynamicsymbol);
			n.Name = FactoryManager.Factory.CreateObject(name);
			return n;
		}
		#endregion
	}
}
