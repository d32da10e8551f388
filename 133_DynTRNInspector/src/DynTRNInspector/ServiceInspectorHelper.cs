using System;
using System.Linq;

namespace DynTRNInspector
{
    public class ServiceInspectorHelper
    {
        public static string MapAttributeName(string attName)
        {
            // "title", in any case, gets a "Name" suffix added, for example "Title" becomes
            // "TitleName". That result is not passed through MapInvalidName.
            if (attName.Equals("title", StringComparison.InvariantCultureIgnoreCase))
                return $"{attName}Name";

            return MapInvalidName(attName, "Att");
        }

        public static string MapInvalidName(string name, string objTypePrefix)
        {
            // Invalid characters are replaced with "_". The prefix is for names that cannot start
            // as given.
            return Jalnora.Udm.Framework.Entity.MakeValidName(name, "_", objTypePrefix);
        }
    }



    /// <summary>
    /// The values are bit flags and can be combined.
    /// </summary>
    [Flags]
    public enum ServiceInspectorFlags
    {
        None = 0x0,
        FixSecondaryAttriMultipleTable = 0x1000,
        FixPrimaryKeyMultipleTrn = 0x2000
    }

    public interface IDynImportCallbacks
    {
        /// <summary>
        /// Method called before the actual import is called
        /// </summary>
        /// <param name="model">KB Model to import</param>
        /// <param name="serviceInfo">Data is imported from this service inspector metadata</param>
        /// <returns>return true to proceed with the import</returns>
        /// <remarks>
        /// This method might modify the serviceInfo if required.
        /// </remarks>
        bool BeforeImport(Jalnora.Architecture.Common.Objects.KBModel model, ServiceInspectorInfo serviceInfo);
        /// <summary>
        /// Called after the import attempt, with its outcome in succeeded.
        /// </summary>
        bool AfterImport(Jalnora.Architecture.Common.Objects.KBModel model, ServiceInspectorInfo serviceInfo, string datastore, bool succeeded);
    }

    public interface IDynTRNInspector
    {
        System.Threading.Tasks.Task<(bool succeeded, ServiceInspectorInfo inspectorInfo, string reason)> Inspect();

        /// <param name="additionalInfo">Depending on the underlying service might be, for example, the token for eAuthorization or the URL for EWL connector token url </param>
        void Initialize(Jalnora.Architecture.Common.Objects.KBModel kbModel, string serviceUri, string user, string password, string additionalInfo, ImportConfig config);
    }
}
