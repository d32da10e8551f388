/*
 * Hosts a ConditionsEditor on the /instance/level/detail element, using the shared fragment-editor
 * command handling.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Virtuals
{
	public class VirtualConditionsEditor : PatternFragmentEditor
	{
		public VirtualConditionsEditor()
			: base("/instance/level/detail")    //NOHARDCODE
		{
		}

		public override IPatternFragmentLoader CreateEditor()
		{
			return new ConditionsEditor(this);
		}
	}
}
