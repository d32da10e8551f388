/*
 * Offers session-scoped listing of menus, components and actions, plus lookup of one component by
 * id. Each query passes the SessionId of this object to a matching GXInterop call and records the
 * returned status code in _error as a new Error. The query then converts the interop Collection
 * into a List. Interop exceptions are turned into plain exceptions. The unordered overloads just
 * forward to their OrderBy variants with GXInterop.OrderNone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GXflow.API
{
    /// <summary>
    /// Backend is the main entry to BOA Management
    /// </summary>
    public class Backend : GXflow.API.Session
    {
        /// <summary>
        /// Constructor, implicit Session is created when an object is created
        /// </summary>
        public Backend()
        {
        }

        public Backend(GeneXus.Application.IGxContext context)
            :base (context)
        {

        }

        internal Backend(GeneXus.Application.IGxContext context, string session)
            : base(context, session)
        {

        }

        public List<GXflow.API.Menu> ListMenus(GXflow.API.Filter filter)
        {
            // Same as ListMenusOrderBy with GXInterop.OrderNone as the order.
            return ListMenusOrderBy(filter, GXInterop.OrderNone);
        }

        public List<GXflow.API.Menu> ListMenusOrderBy(GXflow.API.Filter filter, short order)
        {
            try
            {
                System.Collections.Generic.List<GXflow.API.Menu> result;

                Collection<GXflow.API.Menu> to;
                // The short return code is the interop status. It is not thrown. It is stored in
                // _error on the next line, so a caller must look there to learn whether the call
                // succeeded.
                short retCode = GXInterop.BEListMenus(this.SessionId, filter, order, out to);
                _error = new Error(this.GXContext, retCode);
                // The list is built from whatever the interop call placed in the out parameter,
                // regardless of retCode.
                result = to.ToList();
                return result;
            }
            catch (GXInterop.Exception e)
            {
                // Only the message is carried over, so callers see a plain System.Exception, not
                // GXInterop.Exception. The original exception's type and stack are not kept.
                System.Diagnostics.Debug.Write(e.Message);
                throw new System.Exception(e.Message);
            }
        }

        public List<GXflow.API.Component> ListComponents(GXflow.API.Filter filter)
        {
            return ListComponentsOrderBy(filter, GXInterop.OrderNone);
        }

        public List<GXflow.API.Component> ListComponentsOrderBy(GXflow.API.Filter filter, short order)
        {
            try
            {
                System.Collections.Generic.List<GXflow.API.Component> result;

                Collection<GXflow.API.Component> to;
                short retCode = GXInterop.BEListComponents(this.SessionId, filter, order, out to);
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

        public GXflow.API.Component GetComponentById(string id)
        {
            try
            {
                GXflow.API.Component to;
                // Unlike the list methods, the interop result is returned as is, with no
                // conversion. Success or failure is recorded only in _error.
                short retCode = GXInterop.BEGetComponentById(this.SessionId, id, out to);
                _error = new Error(this.GXContext, retCode);
                return to;
            }
            catch (GXInterop.Exception e)
            {
                System.Diagnostics.Debug.Write(e.Message);
                throw new System.Exception(e.Message);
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
                // Same pattern as ListMenusOrderBy, using the actions interop call.
                short retCode = GXInterop.BEListActions(this.SessionId, filter, order, out to);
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
    }
}
