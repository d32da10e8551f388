/*
 * Implements IToolTipContentProvider, claiming only IDesignControl objects and returning null
 * tooltip data for any object.
 */
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts.Form;

namespace Jalnora.Packages.Editors.Win.Services
{
	public class ToolTipContentProvider : IToolTipContentProvider
	{
		public bool CanProvideToolTipData(object obj)
		{
			// Objects of other types are declined here.
			return (obj is IDesignControl);
		}

		public ToolTipData GetToolTipData(object obj)
		{
			// Null for every input, including those accepted above.
			return null;
		}
	}
}
