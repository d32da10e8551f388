/*
 * Builds parser objects for subroutines, either empty or wrapped around a Subroutine data object,
 * optionally with a parent link. Null data, or a by-data argument of another type, yields null.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	internal class SubroutineFactory : IParserSubroutineFactory
	{
		#region IParserSubroutineFactory Members

		public Subroutine CreateSubroutineData()
		{
			return new Subroutine();
		}
		public IParserSubroutine CreateSubroutineByData(ObjectBase ob)
		{
			// An ObjectBase that is not a Subroutine becomes null through the as cast, so no cast
			// exception escapes here.
			return CreateSubroutine(ob as Subroutine);
		}
		public IParserSubroutine CreateSubroutine()
		{
			return new BLSubroutine();
		}
		public IParserSubroutine CreateSubroutine(Subroutine subroutine)
		{
			if (subroutine == null)
			{
				return null;
			}
			return new BLSubroutine(subroutine);
		}
		public IParserSubroutine CreateSubroutine(Subroutine subroutine, IParserObjectBase goParent)
		{
			if (subroutine == null)
			{
				return null;
			}
			BLSubroutine n = new BLSubroutine(subroutine);
			n.Parent = goParent;
			return n;
		}
		#endregion
	}
}
