/*
 * Declares registering option categories, optionally under a parent category name, and showing the
 * options, optionally at a named category.
 */
namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IToolsOptionsService
    {
	void RegisterCategory(ConfigurationCategory category);
	void RegisterCategory(ConfigurationCategory category, string categoryParent);
	void ShowOptions();
	void ShowOptions(string categoryName);
    }
}
