/*
 * Builds parser objects for element subgroups: empty, wrapped around an ElementSubgroup data
 * object, wrapped with a parent link, or assembled from a start part and opening and closing
 * parentheses. The by-data entry and both wrapping overloads return null when they get no
 * ElementSubgroup to wrap.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ElementSubgroupFactory : IParserElementSubgroupFactory
	{
		#region IParserElementSubgroupFactory Members

		public ElementSubgroup CreateElementSubgroupData()
		{
			return new ElementSubgroup();
		}
		public IParserElementSubgroup CreateElementSubgroupByData(ObjectBase ob)
		{
			// The as cast maps a null ob, or one of another type, to null, which the typed
			// overload returns as is.
			return CreateElementSubgroup(ob as ElementSubgroup);
		}
		public IParserElementSubgroup CreateElementSubgroup()
		{
			return new BLElementSubgroup();
		}
		public IParserElementSubgroup CreateElementSubgroup(ElementSubgroup elementsubgroup)
		{
			if (elementsubgroup == null)
			{
				return null;
			}
			return new BLElementSubgroup(elementsubgroup);
		}
		public IParserElementSubgroup CreateElementSubgroup(ElementSubgroup elementsubgroup, IParserObjectBase goParent)
		{
			if (elementsubgroup == null)
			{
				return null;
			}
			BLElementSubgroup n = new BLElementSubgroup(elementsubgroup);
			n.Parent = goParent;
			return n;
		}

		public IParserElementSubgroup CreateElementSubgroup(ObjectBase start, ObjectBase openparenthesis, ObjectBase closeparenthesis)
		{
			BLElementSubgroup n = new BLElementSubgroup();

			// Each of the three parts is converted separately through the shared factory.
			n.Start = FactoryManager.Factory.CreateObject(start);
			n.OpenParenthesis = FactoryManager.Factory.CreateObject(openparenthesis);
			n.CloseParenthesis = FactoryManager.Factory.CreateObject(closeparenthesis);
			return n;
		}
		#endregion
	}
}
