/*
 * Callback signature that TokenDataListReader raises with each TokenData it has just read.
 */
using Jalnora.Architecture.Language.ComponentModel;

namespace Jalnora.Common.Language.ComponentModel
{
    public delegate void TokenDataDeserializedHandler(TokenData tokenData);
}
