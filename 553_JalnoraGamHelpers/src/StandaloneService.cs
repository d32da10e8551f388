/*
 * Runs a GAM utility program in standalone mode. ExecToolProc fills the deploy configuration's
 * library and export paths from the library service and the package environment, then passes them,
 * with the program name and arguments, to the integrated security service.
 */
using Jalnora.Common.Properties;
using Jalnora.Gam.Common;
using Jalnora.LibraryDeployer;
using Jalnora.Packages.GAM;
using Jalnora.Packages.CalroRa.Services;

namespace Jalnora.Gam.Helpers
{
    public class StandaloneService
    {
        #region Protected fields
        protected IntegratedSecurityService _IntegratedSecurityService;
        protected LibraryService _LibraryService;
        /// <summary>
        /// The constructor does not set this field, so it must be assigned before ExecToolProc,
        /// which reads its language, DBMS code and model path.
        /// </summary>
        protected PackageParameters _PackageParameters;
        #endregion

        #region Deploy state
        protected bool _InDeployProcess;
        #endregion

        #region Constructors
        public StandaloneService()
        {
            _IntegratedSecurityService = new IntegratedSecurityService();
            _LibraryService = new LibraryService();
        }
        #endregion

        #region Protected methods
        protected bool ExecToolProc(string pgName, string args, DeployConfig configuration, OutputHandler standardOutput, OutputHandler standardError)
        {
            // Any library or export path already on the configuration is overwritten here.
            configuration.LibraryPath = _LibraryService.GetLibraryPath("GAM");
            configuration.ExportPath = _LibraryService.GetPlatformPathStandalone("GAM", _PackageParameters.KBEnvironmentLanguage, _PackageParameters.KBEnvironmentDbms.Code);

            // Returns the utility service's result unchanged.
            return _IntegratedSecurityService.ExecuteUtilityStandalone(configuration.ExportPath, _PackageParameters.KBEnvironmentLanguage, _PackageParameters.KBEnvironmentDbms.Code, configuration.LibraryPath, pgName, args, standardOutput, standardError, configuration, _LibraryService, _PackageParameters.EnvironmentModelFullPath);
        }
        #endregion
    }
}
