/*
 * Builds parser objects for element group inserts: empty, wrapped around an ElementGroupInsert
 * data object, optionally attached to a parent, or holding a converted group call. Null data, or
 * an ObjectBase of another type passed to the by-data entry, gives a null result.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ElementGroupInsertFactory : IParserElementGroupInsertFactory
	{
		#region IParserElementGroupInsertFactory Members

		public ElementGroupInsert CreateElementGroupInsertData()
		{
			return new ElementGroupInsert();
		}
		public IParserElementGroupInsert CreateElementGroupInsertByData(ObjectBase ob)
		{
			return CreateElementGroupInsert(ob as ElementGroupInsert);
		}
		public IParserElementGroupInsert CreateElementGroupInsert()
		{
			return new BLElementGroupInsert();
		}
		public IParserElementGroupInsert CreateElementGroupInsert(ElementGroupInsert elementgroupinsert)
		{
			if (elementgroupinsert == null)
			{
				return null;
			}
			return new BLElementGroupInsert(elementgroupinsert);
		}
		public IParserElementGroupInsert CreateElementGroupInsert(ElementGroupInsert elementgroupinsert, IParserObjectBase goParent)
		{
			if (elementgroupinsert == null)
			{
				return null;
			}
			BLElementGroupInsert n = new BLElementGroupInsert(elementgroupinsert);
			n.Parent = goParent;
			return n;
		}

		public IParserElementGroupInsert CreateElementGroupInsert(ObjectPEM groupcall)
		{
			BLElementGroupInsert n = new BLElementGroupInsert();

			// The converted group call is cast explicitly to IParserObjectPEM, so a non-null
			// result of the shared factory that does not implement that interface makes this line
			// throw InvalidCastException.
			n.GroupCall = (IParserObjectPEM)FactoryManager.Factory.CreateObject(groupcall);
			return n;
		}
		#endregion
	}
}
