/*
 * Manages nominated users within the current session. It can list the nominated users and add one
 * user by name. Both operations call a GXinterop routine with SessionId and store the returned
 * status code in _error, as a new Error, instead of throwing. GXInterop exceptions become plain
 * System.Exception objects with the same message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GXflow.API
{
    /// <summary>
    /// LicenseManager is the license management entry
    /// </summary>
    public class LicenseManager : GXflow.API.Session
    {
        /// <summary>
        /// Constructor, implicit Session is created when an object is created
        /// </summary>
        public LicenseManager()
        {
        }

        public LicenseManager(GeneXus.Application.IGxContext context)
            :base (context)
        {

        }

        internal LicenseManager(GeneXus.Application.IGxContext context, string session)
            : base(context, session)
        {

        }

        public List<string> ListNominatedUsers(GXflow.API.Filter filter)
        {
            return ListNominatedUsersOrderBy(filter, GXInterop.OrderNone);
        }

        public List<string> ListNominatedUsersOrderBy(GXflow.API.Filter filter, short order)
        {
            try
            {
                System.Collections.Generic.List<string> result;

                Collection<string> to;
                // Receives a count from the interop call. This method does not return it or store
                // it; only the list of user names is passed back.
                long count;
                // Forwards filter and order unchanged; the user names come back through the out
                // collection.
                short retCode = GXInterop.LMListNominatedUsers(this.SessionId, filter, order, out to, out count);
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

        public void NominateUser(string user)
        {
            try
            {
                short retCode = GXInterop.LMNominateUser(this.SessionId, user);
                // The operation reports nothing by return value. Success or failure of the
                // nomination can only be read from _error after the call.
                _error = new Error(this.GXContext, retCode);
            }
            catch (GXInterop.Exception e)
            {
                System.Diagnostics.Debug.Write(e.Message);
                throw new System.Exception(e.Message);
            }
        }
    }
}
