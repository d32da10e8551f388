using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="TypeReference"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserTypeReferenceFactory
	{
		TypeReference	CreateTypeReferenceData();
		IParserTypeReference	CreateTypeReferenceByData( ObjectBase ob );
		IParserTypeReference	CreateTypeReference();
		IParserTypeReference	CreateTypeReference( TypeReference typereference );
		IParserTypeReference	CreateTypeReference( TypeReference typereference , IParserObjectBase goParent );
	}
}
