/*
 * Collects a stencil layout part's entity references by passing its owning object and root XML
 * element to the part's static layout handler.
 */
using Jalnora.Elderen.Common.Parts.Stencil;
using System.Collections.Generic;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.Stencil
{
	public class StencilHelper
	{
		internal static IEnumerable<EntityReference> GetLayoutReferences(StencilLayoutPart stencilLayoutPart)
		{
			return StencilLayoutPart.StencilLayoutHandler.GetReferences(stencilLayoutPart.KBObject, stencilLayoutPart.Document.DocumentElement);
		}
	}
}
