/*
 * Declares a delegate type for handlers that receive one ConfigurationCategory and return nothing.
 */
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Dialogs
{
	public delegate void SelectCategoryEventHandler(ConfigurationCategory category);
}
