using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// The KB Selection control for the Knowledge base selection dialog for the designer.
	/// </summary>
	public class KBSelectionControlForDesigner : NewKBSelectionControl
	{
		/// <summary>
		/// Gets the selected item.
		/// </summary>
		/// <value>
		/// The selected item.
		/// </value>
		public override INewKBItem SelectedItem
		{
			// Design-time placeholder: it never has a selection, so callers always get null here.
			get { return null; }
		}

		/// <summary>
		/// Updates the items collections.
		/// </summary>
		/// <param name="args">The <see cref="Jalnora.Architecture.UI.Framework.Services.NewKBDialogItemsListModifiedEventArgs"/> instance containing the event data.</param>
		public override void UpdateItemsCollections(NewKBDialogItemsListModifiedEventArgs args)
		{
		}
	}
}
