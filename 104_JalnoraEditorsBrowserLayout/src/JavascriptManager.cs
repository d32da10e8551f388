/*
 * Lets page script call into the editor. Each public method forwards its arguments unchanged to
 * the matching event, and interpreting those strings is left entirely to the subscribers.
 */
namespace Jalnora.Editors.BrowserLayout
{
	/// <summary>
	/// This class represents the <b>window.external</b> object in the chromium browser.
	/// </summary>

	[System.Runtime.InteropServices.ComVisible(true)]
	public class JavascriptManager
	{
		#region Events

		public event ElementsSelectedDelegate ElementsSelected;
		public event SelectedElementsDeletedDelegate SelectedElementsDeleted;
		public event ObjectItemSelectedDelegate ObjectItemSelected;
		public event ElementAddedDelegate ElementAdded;
		public event ElementMovedDelegate ElementMoved;
		public event ElementsMovedDelegate ElementsMoved;
		public event KBObjectsAddedDelegate KBObjectsAdded;

		/// <summary>
		/// Ids, type names and object names all arrive as raw strings. Splitting a list such as
		/// elementIdsCSV into separate ids is the handler's job.
		/// </summary>
		public delegate void ElementsSelectedDelegate(string elementIdsCSV);
		public delegate void SelectedElementsDeletedDelegate();
		public delegate void ObjectItemSelectedDelegate(string elementId, string itemName);
		public delegate void ElementAddedDelegate(string elementType, string dropZone, string dropTargetId);
		public delegate void ElementMovedDelegate(string dragSourceId, string dropZone, string dropTargetId);
		public delegate void ElementsMovedDelegate(string dragSourcesId, string dropZone, string dropTargetId);
		public delegate void KBObjectsAddedDelegate(string objectNames, string dropZone, string dropTargetId);

		#endregion

		#region Public methods

		/// <summary>
		/// The event is invoked directly, so the subscribed handler runs to completion before the
		/// script call returns.
		/// </summary>
		public void SelectElements(string elementIdsCSV)
		{
			ElementsSelected(elementIdsCSV);
		}

		public void DeleteSelectedElements()
		{
			SelectedElementsDeleted();
		}

		public void SelectObjectItem(string elementId, string itemName)
		{
			ObjectItemSelected(elementId, itemName);
		}

		/// <summary>
		/// elementType, dropZone and dropTargetId are passed through exactly as the page supplied
		/// them.
		/// </summary>
		public void AddElement(string elementType, string dropZone, string dropTargetId)
		{
			ElementAdded(elementType, dropZone, dropTargetId);
		}

		public void MoveElement(string dragSourceId, string dropZone, string dropTargetId)
		{
			ElementMoved(dragSourceId, dropZone, dropTargetId);
		}

		/// <summary>
		/// This differs from MoveElement only in the event it raises. All drag sources arrive
		/// together in a single string.
		/// </summary>
		public void MoveElements(string dragSourcesId, string dropZone, string dropTargetId)
		{
			ElementsMoved(dragSourcesId, dropZone, dropTargetId);
		}

		public void AddKBObjects(string objectNames, string dropZone, string dropTargetId)
		{
			KBObjectsAdded(objectNames, dropZone, dropTargetId);
		}

		#endregion
	}
}
