using System.Collections.Generic;

namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Ordered list of parser nodes, as a statement list or a parameter list.
	/// </summary>
	public interface IParserObjectBaseCollection : IParserObjectBase, IList<IParserObjectBase>
	{
	}
}
