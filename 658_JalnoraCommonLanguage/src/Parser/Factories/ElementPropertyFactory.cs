/*
 * Builds parser objects for element properties: empty, wrapped around an ElementProperty data
 * object, wrapped with a parent link, or assembled from a name, an operator and a value. A null
 * data object, or a by-data argument that is not an ElementProperty, gives null.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ElementPropertyFactory : IParserElementPropertyFactory
	{
		#region IParserElementPropertyFactory Members

		public ElementProperty CreateElementPropertyData()
		{
			return new ElementProperty();
		}
		public IParserElementProperty CreateElementPropertyByData(ObjectBase ob)
		{
			// The as cast turns a mismatched ObjectBase into null, which the typed overload then
			// returns unchanged.
			return CreateElementProperty(ob as ElementProperty);
		}
		public IParserElementProperty CreateElementProperty()
		{
			return new BLElementProperty();
		}
		public IParserElementProperty CreateElementProperty(ElementProperty elementproperty)
		{
			if (elementproperty == null)
			{
				return null;
			}
			return new BLElementProperty(elementproperty);
		}
		public IParserElementProperty CreateElementProperty(ElementProperty elementproperty, IParserObjectBase goParent)
		{
			if (elementproperty == null)
			{
				return null;
			}
			BLElementProperty n = new BLElementProperty(elementproperty);
			n.Parent = goParent;
			return n;
		}

		/// <summary>
		/// The Oper argument ends up in OperatorSymbol; all three parts are converted through the
		/// shared factory before assignment.
		/// </summary>
		public IParserElementProperty CreateElementProperty(ObjectBase name, ObjectBase Oper, ObjectBase value)
		{
			BLElementProperty n = new BLElementProperty();

			n.Name = FactoryManager.Factory.CreateObject(name);
			n.OperatorSymbol = FactoryManager.Factory.CreateObject(Oper);
			n.Value = FactoryManager.Factory.CreateObject(value);
			return n;
		}
		#endregion
	}
}
