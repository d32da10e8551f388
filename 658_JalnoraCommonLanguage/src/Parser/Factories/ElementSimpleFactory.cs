/*
 * Builds parser objects for simple elements: empty, wrapped around an ElementSimple data object,
 * wrapped with a parent link, or assembled from a name, an assignment operator, a value collection
 * and a conditions collection. Only the wrapping and by-data paths return null, on null data or a
 * by-data argument of another type.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ElementSimpleFactory : IParserElementSimpleFactory
	{
		#region IParserElementSimpleFactory Members

		public ElementSimple CreateElementSimpleData()
		{
			return new ElementSimple();
		}
		public IParserElementSimple CreateElementSimpleByData(ObjectBase ob)
		{
			return CreateElementSimple(ob as ElementSimple);
		}
		public IParserElementSimple CreateElementSimple()
		{
			return new BLElementSimple();
		}
		public IParserElementSimple CreateElementSimple(ElementSimple elementsimple)
		{
			if (elementsimple == null)
			{
				return null;
			}
			return new BLElementSimple(elementsimple);
		}
		public IParserElementSimple CreateElementSimple(ElementSimple elementsimple, IParserObjectBase goParent)
		{
			if (elementsimple == null)
			{
				return null;
			}
			BLElementSimple n = new BLElementSimple(elementsimple);
			n.Parent = goParent;
			return n;
		}

		public IParserElementSimple CreateElementSimple(ObjectBase name, ObjectBase assignoperator, ObjectBaseCollection value, ObjectBaseCollection conditions)
		{
			BLElementSimple n = new BLElementSimple();

			n.Name = FactoryManager.Factory.CreateObject(name);
			n.AssignOperator = FactoryManager.Factory.CreateObject(assignoperator);
			// Value and Conditions are handed to the shared factory as collections, unlike the
			// single objects passed for Name and AssignOperator.
			n.Value = FactoryManager.Factory.CreateObject(value);
			n.Conditions = FactoryManager.Factory.CreateObject(conditions);
			return n;
		}
		#endregion
	}
}
