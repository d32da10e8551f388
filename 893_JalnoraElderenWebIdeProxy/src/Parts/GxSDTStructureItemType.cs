/*
 * Distinguishes the two node kinds of an SDT structure, Level and Item; the ItemType alias names
 * this same enum.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.WebIdeProxy.ClientKBs;

using ItemType = Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructureItemType;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;

#pragma warning disable 618

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public enum GxSDTStructureItemType
    {
        Level,
        Item
    }


}
