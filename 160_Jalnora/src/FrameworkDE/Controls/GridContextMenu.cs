/*
 * Builds a fixed context menu of six text-only items whose captions come from the InternalMessages
 * resources, and exposes each item through its own property. No click handlers are attached here.
 */
using System.Windows.Forms;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// Context menu para el Grid
	/// </summary>
	public class GridContextMenu : ContextMenu
	{
        /// <summary>
        /// Items appear in the order they are added to MenuItems: default, description, collapse
        /// recursively, expand recursively, collapse all, expand all. This differs from the order
        /// the properties are declared in.
        /// </summary>
        public GridContextMenu()
		{
			DefaultItem = new MenuItem
            {
                Text = InternalMessages.UseDefault
			};

			this.MenuItems.Add(this.DefaultItem);
			
			DescriptionItem = new MenuItem
            {
                Text = InternalMessages.ShowDescription
			};

			this.MenuItems.Add(this.DescriptionItem);				
			
			CollapseRecursively = new MenuItem
            {
                Text = InternalMessages.CollapseRecursively
			};
			
			this.MenuItems.Add(this.CollapseRecursively);			
			
			this.ExpandRecursively = new MenuItem
            {
                Text = InternalMessages.ExpandRecursively
			};
			
			this.MenuItems.Add(this.ExpandRecursively);			
		
			this.CollapseAll = new MenuItem
            {
                Text = InternalMessages.Collapseallcategories
			};
			
			this.MenuItems.Add(this.CollapseAll);			
		
			this.ExpandAll = new MenuItem
            {
                Text = InternalMessages.Expandallcategories
			};
			
			this.MenuItems.Add(this.ExpandAll);	
		}
		
		/// <summary>
		/// The setters are private, so each property keeps pointing at the item the constructor
		/// added to MenuItems.
		/// </summary>
		public MenuItem DefaultItem { get; private set; }

		public MenuItem DescriptionItem { get; private set; }

		public MenuItem CollapseAll { get; private set; }

		public MenuItem ExpandAll { get; private set; }

		public MenuItem ExpandRecursively { get; private set; }

		public MenuItem CollapseRecursively { get; private set; }
	}
}
