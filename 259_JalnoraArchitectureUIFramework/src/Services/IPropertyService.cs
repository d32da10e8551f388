/*
 * Declares a single accessor for the property inspector.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface IPropertyService
	{
        IPropertyInspector GetPropertyInspector();
	}

}
