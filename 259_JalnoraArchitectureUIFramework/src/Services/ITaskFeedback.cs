/*
 * Declares what a task reports back: a step and a title change.
 */
namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface ITaskFeedback
    {
	void Step();
	void SetTitle(string title);
    }
}
