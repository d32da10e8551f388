/*
 * Builds parser objects for element groups: empty, wrapped around an ElementGroup data object,
 * wrapped and attached to a parent, or assembled from opening, body and closing parts. Each part
 * given to the assembling overload goes through FactoryManager.Factory before it is stored.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ElementGroupFactory : IParserElementGroupFactory
	{
		#region IParserElementGroupFactory Members

		public ElementGroup CreateElementGroupData()
		{
			return new ElementGroup();
		}
		public IParserElementGroup CreateElementGroupByData(ObjectBase ob)
		{
			// A null ob, or one that is not an ElementGroup, becomes null through the as cast and
			// so yields a null result.
			return CreateElementGroup(ob as ElementGroup);
		}
		public IParserElementGroup CreateElementGroup()
		{
			return new BLElementGroup();
		}
		public IParserElementGroup CreateElementGroup(ElementGroup elementgroup)
		{
			if (elementgroup == null)
			{
				return null;
			}
			return new BLElementGroup(elementgroup);
		}
		public IParserElementGroup CreateElementGroup(ElementGroup elementgroup, IParserObjectBase goParent)
		{
			if (elementgroup == null)
			{
				return null;
			}
			BLElementGroup n = new BLElementGroup(elementgroup);
			n.Parent = goParent;
			return n;
		}

		public IParserElementGroup CreateElementGroup(ObjectBase opengroup, ObjectBaseCollection body, ObjectBase closegroup)
		{
			BLElementGroup n = new BLElementGroup();

			// The three parts are converted independently, in open, body, close order, into the
			// new group.
			n.OpenGroup = FactoryManager.Factory.CreateObject(opengroup);
			n.Body = FactoryManager.Factory.CreateObject(body);
			n.CloseGroup = FactoryManager.Factory.CreateObject(closegroup);
			return n;
		}
		#endregion
	}
}
