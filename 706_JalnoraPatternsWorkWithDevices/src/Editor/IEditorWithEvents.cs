/*
 * Declares the single callback an editor receives when focus is triggered.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public interface IEditorWithEvents
	{
		void OnTriggerFocus();
	}
}
