/*
 * Builds parser objects for element group parameters, either empty or wrapped around an existing
 * ElementGroupParm data object. Unlike most factories in this group it has no overload that
 * assembles one from parts. The by-data entry casts with as, so an ObjectBase of any other type
 * ends in null just like a null argument.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class ElementGroupParmFactory : IParserElementGroupParmFactory
	{
		#region IParserElementGroupParmFactory Members

		public ElementGroupParm CreateElementGroupParmData()
		{
			return new ElementGroupParm();
		}
		public IParserElementGroupParm CreateElementGroupParmByData(ObjectBase ob)
		{
			return CreateElementGroupParm(ob as ElementGroupParm);
		}
		public IParserElementGroupParm CreateElementGroupParm()
		{
			return new BLElementGroupParm();
		}
		public IParserElementGroupParm CreateElementGroupParm(ElementGroupParm elementgroupparm)
		{
			if (elementgroupparm == null)
			{
				return null;
			}
			return new BLElementGroupParm(elementgroupparm);
		}
		public IParserElementGroupParm CreateElementGroupParm(ElementGroupParm elementgroupparm, IParserObjectBase goParent)
		{
			if (elementgroupparm == null)
			{
				return null;
			}
			BLElementGroupParm n = new BLElementGroupParm(elementgroupparm);
			// The parent link is attached only here; the other wrapping paths leave Parent
			// unassigned.
			n.Parent = goParent;
			return n;
		}
		#endregion
	}
}
