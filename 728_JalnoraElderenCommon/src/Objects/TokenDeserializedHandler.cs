/*
 * Defines callback signatures for handlers that each receive one deserialized Token or one
 * TokensIds value.
 */
using Jalnora.Architecture.Language;

namespace Jalnora.Elderen.Common.Objects
{
	public delegate void TokenDeserializedHandler(Token token);

	public delegate void TokensIdsDeserializedHandler(TokensIds tokensIds);
}
