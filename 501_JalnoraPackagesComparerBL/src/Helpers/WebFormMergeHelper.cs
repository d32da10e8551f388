/*
 * Merges web form parts as XML. Each side's document is converted with
 * WebFormEditable.StoredToEditable before formatting, and the merged text is set as
 * EditableContent and converted back with EditableToStored.
 */
using System.Xml;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Packages.Comparer.BL.Services;

#pragma warning disable CA1708 // Identifiers should differ by more than case
namespace Jalnora.Packages.Comparer.BL.Helpers
{
	internal class WebFormMergeHelper : MergeXmlPartHelper<WebFormPart>
	{
		protected override void SetMergeResult(WebFormPart targetPart, string result)
		{
			targetPart.EditableContent = result;
			// The OutputMessages instance is created inline and not kept, so conversion messages
			// are not examined here.
			targetPart.EditableToStored(new OutputMessages());
		}

		protected override void ApplyTransformationsToSource(KBObject obj, XmlDocument doc)
		{
			WebFormEditable.StoredToEditable(obj, doc);
		}
	}
}
