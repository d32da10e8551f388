/*
 * Hosts a VariablesTypeEditor on the /instance/level/detail element, using the shared
 * fragment-editor command handling.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Virtuals
{
	public class VirtualVariablesEditor : PatternFragmentEditor
	{
		public VirtualVariablesEditor()
			: base("/instance/level/detail") //NOHARDCODE
		{ }

		public override IPatternFragmentLoader CreateEditor()
		{
			return new VariablesTypeEditor(this);
		}
	}
}
