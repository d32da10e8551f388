using System;
using System.Linq;

using System.Diagnostics;
using Jalnora.Common.Helpers.Zip;
using System.Text.RegularExpressions;
using System.IO;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.Model
{
    /// <summary>
    /// This class is used to perfor the installation tasks
    /// </summary>
    public abstract class AddinInstaller
    {
        #region Public properties

        public Addin Addin { get; set; }

        public string FileName { get; set; }

        #endregion

        #region Public methods

        public InstallationResult Install(bool log)
        {
            // Installed and enabled flags are set only on success and only when an Addin is bound;
            // installers built from a file name have none.
            InstallationResult result = this.InstallConcrete(log);
            if (result.SucessfullyExecuted && this.Addin != null)
            {
                this.Addin.IsInstalled = true;
                this.Addin.IsEnabled = true;
            }

            return result;
        }

        public InstallationResult Uninstall(bool log)
        {
            InstallationResult result = this.UninstallConcrete(log);
            if (result.SucessfullyExecuted && this.Addin != null)
            {
                // Uninstalling clears IsInstalled but leaves IsEnabled unchanged.
                this.Addin.IsInstalled = false;
            }
            return result;
        }

        public InstallationResult Activate(bool log)
        {
            Logger.LoggerInstance.DebugLog(Logger.TODO_CATEGORY, "AddInManager.Core.Model.AddinInstaller.Activate()", "Implementar la logica para activar un addin.");
            return this.ActivateConcrete(log);
        }

        public InstallationResult Deactivate(bool log)
        {
            Logger.LoggerInstance.DebugLog(Logger.TODO_CATEGORY, "AddInManager.Core.Model.AddinInstaller.Deactivate()", "Implementar la logica para desactivar un addin.");
            return this.DeactivateConcrete(log);
        }

        /// <summary>
        /// Returns true if the addin can be installed from a the development enviroment.
        /// </summary>
        /// <returns></returns>
        public virtual bool CanInstallFromIDE()
        {
            string itemName = null;
            // Throws if Addin is null, which is the case for installers created from a file name.
            if (!string.IsNullOrEmpty(this.Addin.MainItemName))
            {
                try
                {
                    itemName = Path.GetExtension(this.Addin.MainItemName);
                    if(!string.IsNullOrEmpty(itemName))
                    {
                        itemName = itemName.ToLower();
                    }
                }
                catch (ArgumentException argEx)
                {
                    Logger.LoggerInstance.LogException(argEx, "Jalnora.AddInManager.Core.Model.AddinInstaller.CanInstalFromIDE()", Logger.ExceptionLogSeverity.Medium);
                }
            }

            // Extensions and patterns always qualify; user controls qualify only when the main
            // item has one of these extensions, compared in lower case.
            return Addin.Type == AddinTypes.Extension || Addin.Type == AddinTypes.Patterns || 
                ( Addin.Type == AddinTypes.UserControls && 
                    (itemName == ".exe" || itemName == ".msi" || itemName == ".zip" || itemName == ".rar" || itemName == ".7z") );
        }
        #endregion

        #region Protected methods

        protected abstract InstallationResult InstallConcrete(bool log);

        protected abstract InstallationResult UninstallConcrete(bool log);

        protected abstract InstallationResult ActivateConcrete(bool log);

        protected abstract InstallationResult DeactivateConcrete(bool log);

        public abstract InstallationResult Rollback(InstallationLog Log);

        /// <summary>
        /// Used to execute binaries (.exe, .msi) in a new process
        /// </summary>
        /// <param name="exePath"></param>
        /// <param name="waitExit"></param>
        /// <returns>
        /// Returns true if the exe was executed succesfully, false otherwise
        /// </returns>
        protected bool ExecuteExe(string exePath, bool waitExit)
        {
            bool openSucessfull = false;
            Process nwProcess = new Process();
            nwProcess.StartInfo.FileName = exePath;
            nwProcess.StartInfo.CreateNoWindow = false;
            try
            {
                // Start failures are logged and reported as false instead of being thrown.
                openSucessfull = nwProcess.Start();
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Model.AddinInstaller.ExecuteExe(string, bool)");
                openSucessfull = false;
            }

            if (openSucessfull)
            {
                if (waitExit)
                {
                    // Waits without a timeout, so the caller blocks until the started process
                    // exits.
                    nwProcess.WaitForExit();
                }
            }

            return openSucessfull;
        }

        /// <summary>
        /// Check if the filePath is an executable file (.exe, .msi) according to the file extention
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>
        /// Returns true if the file type is a binary, false otherwise
        /// </returns>
        protected bool IsExeFile(string filePath)
        {
            // Case-insensitive, so "SETUP.EXE" matches.
            string exeRegex = @".*\.(exe|msi)$";
            Regex filterExe = new Regex(exeRegex, RegexOptions.IgnoreCase);

            return filterExe.IsMatch(filePath);
        }

        /// <summary>
        /// Check if the filePath is an zip file according to the file extention
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>
        /// Returns true if the file type is a zip file, false otherwise
        /// </returns>
        protected bool IsZipFile(string filePath)
        {
            string zipRegex = @".*\.zip$";
            // Case-sensitive, unlike IsExeFile, so "A.ZIP" is not treated as a zip.
            Regex filterZip = new Regex(zipRegex);

            return filterZip.IsMatch(filePath);
        }

        /// <summary>
        /// Used to extract a zipped file
        /// </summary>
        /// <param name="filePath">Full path of a zip file to expand it</param>
        /// <param name="dirTarget">Directory target path where the files were unzipped</param>
        protected void ExtractZipFile(string filePath, string dirTarget)
        {
            Zipper.ExtractZip(filePath, dirTarget);
        }

        #endregion

        #region Constructors/Factory

        /// <summary>
        /// Protected constructor to be used by concret classes
        /// </summary>
        /// <param name="addin"></param>
        protected AddinInstaller(Addin addin)
        {
            this.Addin = addin;
        }

        /// <summary>
        /// Protected constructor to be used by concret classes
        /// </summary>
        /// <param name="fileName"></param>
        protected AddinInstaller(string fileName)
        {
            this.Addin = null;
            this.FileName = fileName;
        }

        /// <summary>
        /// Factory method to get the instance of concret addin installer taking into account the addin type property
        /// </summary>
        /// <param name="addin"></param>
        /// <returns></returns>
        public static AddinInstaller GetInstaller(Addin addin)
        {
            AddinInstaller installer = null;

            // Types not listed return null, so callers must check the result.
            switch(addin.Type)
            {
                case AddinTypes.Extension:
                    installer = new AddinInstaller_Extension(addin);
                    break;
                case AddinTypes.Patterns:
                    installer = new AddinInstaller_Pattern(addin);
                    break;
                case AddinTypes.UserControls:
                    installer = new AddinInstaller_UserControl(addin);
                    break;
                case AddinTypes.ExternalObjects:
                    installer = new AddinInstaller_ExternalObject(addin);
                    break;
                case AddinTypes.ExternalTools:
                    installer = new AddinInstaller_ExternalTool(addin);
                    break;
            }

            return installer;
        }

        /// <summary>
        /// Factory method to get the instance of concret addin installer taking into account the given type and file name
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static AddinInstaller GetInstaller(AddinTypes type, string fileName)
        {
            AddinInstaller installer = null;

            // Only Extension, Patterns and UserControls can be created from a file; any other type
            // returns null.
            switch(type)
            {
                case AddinTypes.Extension:
                    installer = new AddinInstaller_Extension(fileName);
                    break;
                case AddinTypes.Patterns:
                    installer = new AddinInstaller_Pattern(fileName);
                    break;
                case AddinTypes.UserControls:
                    installer = new AddinInstaller_UserControl(fileName);
                    break;
            }

            return installer;
        }

        #endregion
    }
}
