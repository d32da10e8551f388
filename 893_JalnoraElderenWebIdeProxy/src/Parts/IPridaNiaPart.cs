/*
 * Contract for a part exposing editable source text, its source references and owner key, and
 * convertible to a PridaNiaPart.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    interface IPridaNiaPart
    {
        string Source { get; set; }
        List<SourceReference> References { get; }
        GxEntityKey OwnerKey { get; }
        PridaNiaPart AsSourcePart();
    }
}
