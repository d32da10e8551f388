// Written from its callers: the template classes that TemplateGenerator builds implement it, and
// TemplateUtil reads and writes PropertiesObject through Template.GetTemplateInfo().
namespace Jalnora.TemplateEngine
{
	using Jalnora.Helper;

	/// <summary>
	/// The description of a generated template: its folder, languages, description and the table
	/// of its properties.
	/// </summary>
	public interface ITemplateInfoInterface
	{
		string DirectoryName { get; set; }

		string LanguageString { get; set; }

		string Description { get; set; }

		string TargetLanguage { get; set; }

		/// <summary>
		/// The property values of the template. Across an application domain the getter hands out a
		/// copy, so a caller that edits the table assigns it back.
		/// </summary>
		PropertyTable PropertiesObject { get; set; }
	}
}
