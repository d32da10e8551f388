using Microsoft.Web.Administration;
using System.Linq;

namespace EldeRen.Server.InstanceManager.Core
{
    public static class Extensions
    {
        /// <summary>
        /// Retrieves existing ApplicationPool object given an ApplicationPool instance.
        /// Required because ApplicationPool instances are not updated as changes are commited.
        /// </summary>
        /// <param name="appPool">an ApplicationPool instance</param>
        public static ApplicationPool GetApplicationPool(this ServerManager sm, ApplicationPool appPool)
        {
            // The lookup is by name because the passed instance may be stale. First throws if no
            // pool with that name exists any more.
            return sm.ApplicationPools.First(p => p.Name == appPool.Name);
        }

        /// <summary>
        /// Performs commit and reloads an ApplicationPool instance with the new data.
        /// Required for any change in IIS to be persisted.
        /// </summary>
        /// <param name="appPool">an ApplicationPool instance</param>
        public static ServerManager CommitChangesAndReload(this ServerManager sm, ref ApplicationPool appPool)
        {
            // Changes must be committed before the lookup, so that the refreshed pool carries the
            // committed values.
            sm.CommitChanges();
            appPool = GetApplicationPool(sm, appPool);
            // Callers should continue with the returned manager rather than sm.
            return new ServerManager(); //Reload whole IIS
        }
    }
}
