/*
 * Lists eleven kinds of template element, from code blocks to directives.
 */
namespace Jalnora.TemplateEngine
{
	public enum TemplateElementType
	{
		Code,
		NoCode,
		Assembly,
		Import,
		Include,
		Property,
		InnerCode,
		Script,
		SubTemplate,
		CallSubTemplate,
		TemplateDirective
	}
}
