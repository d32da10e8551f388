/*
 * Callback that receives a wiki page after it is deserialized.
 */
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.ToWikiPackage
{
    public delegate void WikiPageDeserializedHandler(WikiPage wikiPage);
}
