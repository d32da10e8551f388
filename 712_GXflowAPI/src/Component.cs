/*
 * Represents a component with read-only id, name and description, filled by the internal Load
 * method. It can also list its own actions. For that, it passes itself, not a session id, to
 * GXinterop together with the filter and order. It stores the status code in _error and returns
 * the results as a List. Interop exceptions are rethrown as plain exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data;

namespace GXflow.API
{
    public class Component : GXflow.API.LazyLoading
    {
        private string _id;
        private string _name;
        private string _description;

        public Component()
        {
        }

        public Component(IGxContext context)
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
        public List<GXflow.API.Action> ListActions(GXflow.API.Filter filter)
        {
            return ListActionsOrderBy(filter, GXInterop.OrderNone);
        }

        public List<GXflow.API.Action> ListActionsOrderBy(GXflow.API.Filter filter, short order)
        {
            try
            {
                System.Collections.Generic.List<GXflow.API.Action> result;

                Collection<GXflow.API.Action> to;
                // The component object itself is the scope of the query, so its state at call time
                // decides which actions are listed.
                short retCode = GXInterop.ComponentListComponentActions(this, filter, order, out to);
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
        /// Replaces all three fields together. This is the only way the read-only properties get
        /// values.
        /// </summary>
        internal void Load(string id, string name, string description)
        {
            _id = id;
            _name = name;
            _description = description;
        }

    }
}
