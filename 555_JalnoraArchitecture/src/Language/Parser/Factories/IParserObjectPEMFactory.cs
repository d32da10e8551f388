using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ObjectPEM"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserObjectPEMFactory
	{
		ObjectPEM	CreateObjectPEMData();
		IParserObjectPEM	CreateObjectPEMByData( ObjectBase ob );
		IParserObjectPEM	CreateObjectPEM();
		IParserObjectPEM	CreateObjectPEM( ObjectPEM objectpem );
		IParserObjectPEM	CreateObjectPEM( ObjectPEM objectpem , IParserObjectBase goParent );
	}
}
