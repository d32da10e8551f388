using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Wiki
{
    // Used by WikiBlobPart when adding a file as wiki object, to extract the blobpart and part of the object
    public interface IBlobWikiObject
    {
        /// <summary>
        /// The blob part extracted from the object.
        /// </summary>
        WikiBlobPart BlobPart { get; }
        DocumentationPart Part { get; }
    }
}
