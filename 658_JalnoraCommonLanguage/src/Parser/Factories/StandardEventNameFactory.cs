/*
 * Builds parser objects for standard event names, either empty or wrapped around a
 * StandardEventName data object, optionally attached to a parent. There is no assembling overload.
 * The by-data entry and both wrapping overloads return null instead of a wrapper when no
 * StandardEventName is given.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class StandardEventNameFactory : IParserStandardEventNameFactory
	{
		#region IParserStandardEventNameFactory Members

		public StandardEventName CreateStandardEventNameData()
		{
			return new StandardEventName();
		}
		public IParserStandardEventName CreateStandardEventNameByData(ObjectBase ob)
		{
			return CreateStandardEventName(ob as StandardEventName);
		}
		public IParserStandardEventName CreateStandardEventName()
		{
			return new BLStandardEventName();
		}
		public IParserStandardEventName CreateStandardEventName(StandardEventName standardeventname)
		{
			if (standardeventname == null)
			{
				return null;
			}
			return new BLStandardEventName(standardeventname);
		}
		public IParserStandardEventName CreateStandardEventName(StandardEventName standardeventname, IParserObjectBase goParent)
		{
			if (standardeventname == null)
			{
				return null;
			}
			BLStandardEventName n = new BLStandardEventName(standardeventname);
			// Parent is assigned only on this path; the one-argument overload does not set it.
			n.Parent = goParent;
			return n;
		}
		#endregion
	}
}
