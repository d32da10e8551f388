/*
 * Forms a tree of configuration categories, each with a name, a display name, optional data, an
 * optional loader and an editor control that is attached later. Loaded reflects only whether a
 * control is attached. Flush and Dispose walk the child list recursively. Flush asks a category's
 * loader to save only where an editor control exists, and Dispose disposes the controls and
 * detaches them throughout the tree. Subclasses supply editors by overriding CreateEditor and may
 * hook Update.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class ConfigurationCategory : IDisposable
    {
        /// <summary>
        /// Chains down with no data and no loader.
        /// </summary>
        public ConfigurationCategory(string name, string displayName) : this(name, displayName, null)
        {   
        }

        public ConfigurationCategory(string name, string displayName, object data) : this(name, displayName, data, null)
		{
		}
        public ConfigurationCategory(string name, string displayName, object data, ICategoryLoader loader)
        {
            this.data = data;
            this.name = name;
            this.displayName = displayName;
            this.loader = loader;
        }

        /// <summary>
        /// True exactly when Control is non-null. Assigning a value has no effect, because the
        /// setter is empty.
        /// </summary>
        public bool Loaded
        {
            get
            {
                return (control != null);
            }
            set
            {

            }
        }

        private Control control;
        private string name;
        private string displayName;
        private object data;
        /// <summary>
        /// Starts as an empty list, so a new category is a leaf for Flush and Dispose.
        /// </summary>
        private List<ConfigurationCategory> categories = new List<ConfigurationCategory>();

        private ICategoryLoader loader;

        /// <summary>
        /// The display name of the category this one is listed after; empty when it has no place.
        /// </summary>
        public string PredecessorCategoryName { get; set; }

        private object owner;
        public object Owner
        {
            get { return owner; }
            set { owner = value; }
        }
 
        private Icon icon;
        private bool supportBrowsing;

        public virtual void Update()
        {
        }

        public event EventHandler CategoryChanged;

        /// <summary>
        /// Raises CategoryChanged with null event args if anyone subscribed.
        /// </summary>
        public void OnCategoryChanged()
		{
            if (CategoryChanged != null)
                CategoryChanged(this, null);
		}

        public bool SupportBrowsing
        {
            get { return supportBrowsing; }
            set { supportBrowsing = value; }
        }

        public Icon Icon
        {
            get
            {
                return icon;
            }
            set
            {
                icon = value;
            }
        }
        
        public ICategoryLoader Loader
        {
            get
            {
                return loader;
            }
            set
            {
                loader = value;
            }
        }
        public Control Control
        {
            get
            {
                return control;
            }
            set
            {
                control = value;
            }
        }

        public object Data
        {
            get
            {
                return data;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string DisplayName
        {
            get
            {
                return displayName;
            }
        }
        public List<ConfigurationCategory> Categories
        {
            get
            {
                return categories;
            }
            set
            {
                categories = value;
            }
        }
        
		/// <summary>
		/// The base version returns null, so only subclasses produce an editor.
		/// </summary>
		public virtual Control CreateEditor()
		{
			return null;
		}

		/// <summary>
		/// A category whose Control was never set skips its loader, but its children are still
		/// flushed. For example, a parent with no control and a child with a loaded control and a
		/// loader flushes only the child's loader.
		/// </summary>
		public void Flush()
		{
            if (this.loader != null && control!=null)
                this.loader.Flush();

            foreach (ConfigurationCategory cat in categories)
                cat.Flush();
		}

        /// <summary>
        /// Nulling control after disposing it makes Loaded false and makes a second Dispose skip
        /// it. Children are disposed even when this category has no control.
        /// </summary>
        public virtual void Dispose()
        {
            if (control != null)
            {
                control.Dispose();
                control = null;
            }

            foreach (ConfigurationCategory cat in categories)
                cat.Dispose();
        }
    }
}
