// Written from its callers: TemplateGenerator makes the class of the main template (not its
// sub-templates) implement it.
namespace Jalnora.TemplateEngine
{
	/// <summary>
	/// Marks the class of the template that was compiled, as against the classes of its sub-templates.
	/// </summary>
	public interface IMainTemplateInterface
	{
		bool IsMainTemplate { get; }
	}
}
