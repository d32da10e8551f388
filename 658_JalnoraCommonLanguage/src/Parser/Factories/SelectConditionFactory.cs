/*
 * Builds parser objects for select conditions, either empty or wrapped around an existing
 * SelectCondition data object, with an optional parent link. It has no overload that assembles one
 * from parts. Null data, or a by-data argument that is not a SelectCondition, yields null.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class SelectConditionFactory : IParserSelectConditionFactory
	{
		#region IParserSelectConditionFactory Members

		public SelectCondition CreateSelectConditionData()
		{
			return new SelectCondition();
		}
		public IParserSelectCondition CreateSelectConditionByData(ObjectBase ob)
		{
			// The as cast keeps a wrong-typed ObjectBase from throwing; it just produces a null
			// result.
			return CreateSelectCondition(ob as SelectCondition);
		}
		public IParserSelectCondition CreateSelectCondition()
		{
			return new BLSelectCondition();
		}
		public IParserSelectCondition CreateSelectCondition(SelectCondition selectcondition)
		{
			if (selectcondition == null)
			{
				return null;
			}
			return new BLSelectCondition(selectcondition);
		}
		public IParserSelectCondition CreateSelectCondition(SelectCondition selectcondition, IParserObjectBase goParent)
		{
			if (selectcondition == null)
			{
				return null;
			}
			BLSelectCondition n = new BLSelectCondition(selectcondition);
			n.Parent = goParent;
			return n;
		}
		#endregion
	}
}
