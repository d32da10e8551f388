/*
 * Builds attribute-name nodes as AttributeName records and BLAttributeName wrappers, which can be
 * empty, built around a record, or built around a record with Parent set to the given node. A null
 * record gives null. So does any object that is not an AttributeName, because
 * CreateAttributeNameByData casts it with `as`.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser.Factories;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class AttributeNameFactory : IParserAttributeNameFactory
	{
		#region IParserAttributeNameFactory Members

		#region IParserAttributeNameDataFactory interface Members

		public AttributeName CreateAttributeNameData()
		{
			return new AttributeName();
		}

		#endregion

		#region IParserAttributeNameFactory interface Members

		public IParserAttributeName CreateAttributeNameByData(ObjectBase ob)
		{
			return CreateAttributeName(ob as AttributeName);
		}

		#endregion

		public IParserAttributeName CreateAttributeName()
		{
			return new Objects.BLAttributeName();
		}

		public IParserAttributeName CreateAttributeName(AttributeName attributename)
		{
			if (attributename == null)
			{
				return null;
			}
			return new Objects.BLAttributeName(attributename);
		}

		/// <summary>
		/// The parent is stored as given, including null, and is assigned only after the wrapper is
		/// constructed.
		/// </summary>
		public IParserAttributeName CreateAttributeName(AttributeName attributename, IParserObjectBase goParent)
		{
			if (attributename == null)
			{
				return null;
			}
			Objects.BLAttributeName temp = new Objects.BLAttributeName(attributename);
			temp.Parent = goParent;
			return temp;
		}
		#endregion
	}
}
