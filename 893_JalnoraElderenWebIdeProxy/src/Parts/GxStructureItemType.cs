/*
 * Distinguishes the two node kinds of a structure, Level and Attribute; ItemType aliases this
 * enum.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.ClientKBs;

using ItemType=Jalnora.Elderen.WebIdeProxy.Parts.GxStructureItemType;
using Jalnora.Architecture.Common.Services;

#pragma warning disable 618

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public enum GxStructureItemType
    {
        Level,
        Attribute
    }
}
