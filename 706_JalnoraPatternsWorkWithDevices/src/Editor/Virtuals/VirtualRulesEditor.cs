/*
 * Hosts a RulesEditor on the /instance/level/detail element, using the shared fragment-editor
 * command handling.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Virtuals
{
	public class VirtualRulesEditor : PatternFragmentEditor
	{
		public VirtualRulesEditor()
			: base("/instance/level/detail")    //NOHARDCODE
		{
		}

		public override IPatternFragmentLoader CreateEditor()
		{
			return new RulesEditor(this);
		}
	}
}
