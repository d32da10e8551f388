/*
 * Finds an interface on an editor control by following its chain of delegated editors, and feeds
 * the descriptors it finds to the toolbox and outliner services.
 */
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class EditorServicesHelper
	{
		public static T GetInterface<T>(object control)
		where T : class
		{
			return GetInterface<T>(control, true);
		}
		public static T GetInterface<T>(object control, bool canReturnInitialControl)
			where T : class
		{
			if (control == null)
				return null;

			T result = canReturnInitialControl ? (control as T) : null;

			// The deepest object implementing T wins; the walk ends when GetEditor returns the
			// same object or anything that is not a delegator, including null.
			while (control is IEditorDelegator)
			{
				object aux = (control as IEditorDelegator).GetEditor(typeof(T));

				if (control == aux)
					break;

				control = aux;

				if (control is T)
					result = (T)control;
			}

			return result;
		}

		#region UpdateServices
		public static void UpdateServices(object control)
		{
			IToolboxService toolbox = UIServices.Toolbox;

			if (toolbox != null)
			{
				IToolboxItemsDescriptor toolboxControl = GetInterface<IToolboxItemsDescriptor>(control);

				// The descriptor may be null when the control offers none, and it is passed on
				// unchanged.
				toolbox.ReloadCategories(toolboxControl);
			}

			IOutlinerService outliner = UIServices.Outliner;

			if (outliner != null)
			{
				IOutlinerItemsDescriptor outlinerDescriptor = GetInterface<IOutlinerItemsDescriptor>(control);

				outliner.Reload(outlinerDescriptor);
			}
		}

		#endregion
	}
}
