/*
 * Represents a menu with read-only id, name and description; Load also accepts an icon, kept in
 * _icon. It can list the components on the menu. To do so, it passes itself with filter and order
 * to GXinterop, stores the status code in _error and returns a List. Interop exceptions are
 * rethrown as plain exceptions that keep only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;

namespace GXflow.API
{
    public class Menu : GXflow.API.LazyLoading
    {
        private string _id;
        private string _name;
        private string _description;
        private string _icon;

        public Menu()
        {
        }

        public Menu(IGxContext context)
            : base(context)
        {
        }

        public string Id
        {
            get
            {
                return _id;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
        }

        public List<GXflow.API.Component> ListComponents(GXflow.API.Filter filter)
        {
            return ListComponentsOrderBy(filter, GXInterop.OrderNone);
        }

        /// <summary>
        /// Follows the same flow as Component.ListActionsOrderBy: interop call, then status
        /// recorded in _error, then the collection copied into a List.
        /// </summary>
        public List<GXflow.API.Component> ListComponentsOrderBy(GXflow.API.Filter filter, short order)
        {
            try
            {
                System.Collections.Generic.List<GXflow.API.Component> result;

                Collection<GXflow.API.Component> to;
                // The menu instance itself identifies which components are listed.
                short retCode = GXInterop.MenuListMenuComponents(this, filter, order, out to);
                _error = new Error(this.GXContext, retCode);
                result = to.ToList();
                return result;
            }
            catch (GXInterop.Exception e)
            {
                System.Diagnostics.Debug.Write(e.Message);
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets all four fields at once. The icon is stored together with the other values but is
        /// not exposed by a property in this class.
        /// </summary>
        internal void Load(string id, string name, string description, string icon)
        {
            _id = id;
            _name = name;
            _description = description;
            _icon = icon;
        }

    }
}
