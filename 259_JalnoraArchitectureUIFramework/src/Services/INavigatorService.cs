/*
 * Declares a single accessor for the navigator.
 */
using Jalnora.Architecture.UI.Framework.Controls ;
using Jalnora.Architecture.UI.Framework.Packages;


namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface INavigatorService
	{
		INavigator GetNavigator();
	}
}
