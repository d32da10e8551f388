/*
 * Merges stencil layout parts through the XML merge with no transformation of the source,
 * assigning the merged text straight to the target part's EditableContent.
 */
using System.Collections.Generic;
using System.Xml;

using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Comparer.BL.Services;


namespace Jalnora.Packages.Comparer.BL.Helpers
{
	internal class StencilLayoutMergeHelper : MergeXmlPartHelper<StencilLayoutPart>
	{
		protected override void SetMergeResult(StencilLayoutPart targetPart, string result)
		{
			targetPart.EditableContent = result;
		}

		protected override void ApplyTransformationsToSource(KBObject obj, XmlDocument doc)
		{
			return;
		}

	}
}
