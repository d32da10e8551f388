/*
 * Declares a designer contract with a settable selected object and separate operations to reload
 * it and to release it.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{
	public interface IClassDesigner
	{
		object SelectedObject { get; set; }
		void Reload();
		void Release();
	}
}
