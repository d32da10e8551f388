using Northwoods.Go;
using System.Windows.Forms;

namespace Jalnora.Aldanix.Diagram.UI
{
    public interface IRadialMenuItem
    {
        /// <summary>
        /// Id to be used for storing visibilty information.
        /// If we use the Text property we might collide with other
        /// items that have the same caption. Expecting the provider to assign
        /// meaningful ids to each item is rather unrealistic.
        /// </summary>
        int Id { get; }

        GoObject GoObject { get; }
        /// <summary>
        /// Builds the visual object for the menu item.
        /// </summary>
        GoObject CreateObject ();
	}
}
