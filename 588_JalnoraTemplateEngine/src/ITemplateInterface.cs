// Written from its callers: the template classes that TemplateGenerator builds implement it
// (CreateEmptyPropertiesTable, RenderCode and DisposeDomain), and Template.Render calls it.
namespace Jalnora.TemplateEngine
{
	using System.IO;

	/// <summary>
	/// The methods every generated template class implements.
	/// </summary>
	public interface ITemplateInterface
	{
		/// <summary>Resets the properties table to the template's declared properties and defaults.</summary>
		void CreateEmptyPropertiesTable();

		/// <summary>Writes the template's output to the writer.</summary>
		void RenderCode(TextWriter writer);

		/// <summary>Releases what the template holds.</summary>
		void DisposeDomain();
	}
}
