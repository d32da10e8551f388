// Written from its callers: TemplateGenerator resolves the names of sub-templates called without
// a SubTemplate directive (TemplateResolve) and the $name$ marks in code (AttributeResolve); the
// generated code resolves $variable$ sub-template names through it at run time.
namespace Jalnora.TemplateEngine.Helper
{
	/// <summary>
	/// Resolves the names a template uses: template names to files, and $attribute$ marks to code.
	/// </summary>
	public interface ITemplateResolver
	{
		/// <summary>Returns the path of the template file with the given name.</summary>
		string TemplateResolve(string templateName);

		/// <summary>Returns the code that replaces the mark $attribute$ in a code block.</summary>
		string AttributeResolve(string attribute);
	}
}
