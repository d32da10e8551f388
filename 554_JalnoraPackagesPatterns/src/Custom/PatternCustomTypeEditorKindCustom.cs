/*
 * Editor base whose only change is reporting the Custom editor kind instead of None.
 */
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Custom
{
	public class PatternCustomTypeEditorKindCustom : PatternCustomTypeEditor
	{
		public override CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.Custom; }
		}
	}
}
