/*
 * Installs, enables, disables and rolls back extension add-ins. Installing either runs an
 * executable installer or appends a tagged entry to the extension register file named in
 * configuration. Enabling and disabling edit the matching entry in AddinsManager.PackagesCatalog,
 * which GetInstalledPackage finds or creates from the package attribute on the add-in's IGxPackage
 * assembly. Each concrete operation builds an InstallationResult and, when asked, records it
 * through InstallationLogManager, and Rollback later undoes a logged enable or disable.
 */
#region using directives
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;

using Jalnora.AddInManager.Helpers.GeneXus;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Controllers;
#endregion

namespace Jalnora.AddInManager.Core.Model
{
  internal class AddinInstaller_Extension : AddinInstaller
  {
    public AddinInstaller_Extension(Addin addin) : base(addin)
    {
    }

    public AddinInstaller_Extension(string fileName) : base(fileName)
    {
    }

    /// <summary>
    /// Undoes a logged enable or disable by applying the opposite operation. Any other logged
    /// action, Install or Uninstall included, gets a result that is neither needed nor successful.
    /// </summary>
    public override InstallationResult Rollback(InstallationLog Log)
    {
      Logger.LoggerInstance.DebugLog(Logger.TODO_CATEGORY, "AddInManager.Core.Model.AddinInstaller_Extension", @"Ver como obtener el IGxPackage para una extension. Por ahora se supone que solo se activaran/desactivaran extensiones, por lo que existira un addin cargado en AddinsManager._OnlineAddins cuyo id coincida con this.Addin.Id y contenga el IGxPackage correspondiente.");
      // Swaps in the add-in AddinsManager holds under the same Id, because the enable and disable
      // paths read Addin.IGxPackage from it through GetInstalledPackage.
      this.Addin = AddinsManager.Manager.GetInstalledAddin(this.Addin.Id);

      InstallationResult unInstalationResult = null;
      // A logged Disable is reversed through Activate and a logged Enable through Deactivate, both
      // called with false.
      if (Log.Action == InstallationAction.Disable)
      {
          unInstalationResult = Activate(false);
      }
      else if (Log.Action == InstallationAction.Enable)
      {
          unInstalationResult = Deactivate(false);
      }
      else
      {
          unInstalationResult = new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = false };
      }

      return unInstalationResult;
    }
    /// <summary>
    /// Takes the installer from Addin.InstallationFilePath, or from FileName for a manual install
    /// with no Addin. An executable is run through ExecuteExe, whose outcome sets Result. Any other
    /// file is recorded in the register, and that branch sets Result to true once the line is
    /// written, so only the executable path can yield false.
    /// </summary>
    protected override InstallationResult InstallConcrete(bool log)
    {
      string instalationFile = (Addin == null ? FileName : Addin.InstallationFilePath);
      bool Result = false;
      bool isExeFile = IsExeFile(instalationFile);
      if (isExeFile)
      {
        Result = ExecuteExe(instalationFile, true);
      }
      else
      {
        string fileName = ConfigManager.Manager[ConfigManager.INSTALL_EXTENSIONS_FILE_REGISTER, true];

        // Opening with append set to true adds each entry after the earlier ones instead of
        // replacing the file.
        using (StreamWriter outFile = new StreamWriter(fileName, true))
        {
          // Copio a la carpeta de pre-instalacion
          string installStorageDir = ConfigManager.Manager[ConfigManager.INSTALL_STORAGE_DIR, true];
          // The recorded line carries the "<extension>:" tag. For a manual install it names the
          // storage directory joined with the file's name, e.g. storage dir D and C:\tmp\ext.zip
          // give "<extension>:D\ext.zip"; with an Addin it names the installer path as is.
          string copyFileTarget = string.Format("<{0}>:{1}", "extension", (Addin != null ? instalationFile : Path.Combine(installStorageDir, Path.GetFileName(instalationFile))));

          if (Addin == null)
          {
            if (!Directory.Exists(Path.GetDirectoryName(copyFileTarget)))
            {
              Directory.CreateDirectory(Path.GetDirectoryName(copyFileTarget));
            }

            File.Copy(instalationFile, copyFileTarget, true);
          }

          outFile.WriteLine(copyFileTarget);
          Result = true;
        }
      }

      if (!Result)
      {
        Logger.LoggerInstance.Log(string.Format("[{0}] {1} -> {2}", Logger.WARNING_MESSAGE, "AddinManager.Core.Model.AddinInstaller_Extension.InstallConcrete()", string.Format("PackaheManager.InstallPackage({0}) return false.", instalationFile)));
      }
      else
      {
          if (Addin != null)
              Logger.LoggerInstance.Log(string.Format("[{0}] {1}.", Logger.INFO_MESSAGE, "Extension " + Addin.Name + " sucessfully installed."));
          else
              Logger.LoggerInstance.Log(string.Format("[{0}] {1}.", Logger.INFO_MESSAGE, "Successfully manual installation extension, file " + instalationFile+"."));
      }

      // NeededExecute is true on every install path, while the restart and success flags both
      // follow Result.
      InstallationResult res = new InstallationResult { MustRestartIDE = Result, SucessfullyExecuted = Result, NeededExecute = true };
      // The executable installer is deleted only when an Addin is set. IOException and
      // UnauthorizedAccessException are ignored so a locked file does not fail an install that
      // already ran, and any other exception is wrapped and rethrown.
      if (Addin != null)
      {
        if (isExeFile)
        {
          try
          {
            File.Delete(instalationFile);
          }
          catch (Exception e)
          {
            if (!(e is IOException) && !(e is UnauthorizedAccessException))
            {
              throw new Exception(string.Format("Could not delete the extension installer file: {0}.", instalationFile), e);
            }
          }
        }
      }

      if (log)
      {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        InstallationLogManager.Manager.AddEntryLog(Addin, res, InstallationAction.Install, parameters);
      }

      return res;
    }

    /// <summary>
    /// Uninstalling an extension touches no files or catalog entries and reports success with
    /// nothing executed.
    /// </summary>
    protected override InstallationResult UninstallConcrete(bool log)
    {
        InstallationResult res = new InstallationResult { MustRestartIDE = false, SucessfullyExecuted = true, NeededExecute = false };

        if (log)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            InstallationLogManager.Manager.AddEntryLog(Addin, res, InstallationAction.Uninstall, parameters);
        }
        return res;
    }
    /// <summary>
    /// Marks the extension's catalog entry enabled and not manually disabled, and asks for an IDE
    /// restart. With no Addin there is no IGxPackage to look up, so it only logs a warning and
    /// returns success with nothing executed.
    /// </summary>
    protected override InstallationResult ActivateConcrete(bool log)
    {
        if (Addin == null)
        {
            Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.Model.AddinInstaller_Extension.ActivateConcrete(bool)", "Se intento activar un addin a partir de un instalador con this.Addin == null");
            return new InstallationResult {MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = true};
        }
        
        Jalnora.Architecture.Common.Packages.InstalledPackage package = GetInstalledPackage(AddinsManager.PackagesCatalog);
        package.Enabled = true;
        package.ManualDisabled = false;

        Logger.LoggerInstance.Log(string.Format("[{0}] {1}", Logger.INFO_MESSAGE, "Extension " + this.Addin.Name + " was enabled."));

        
        InstallationResult result = new InstallationResult { MustRestartIDE = true, SucessfullyExecuted = true, NeededExecute = true };

        if (log)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            InstallationLogManager.Manager.AddEntryLog(Addin, result, InstallationAction.Enable, parameters);
        }
        return result;
    }

    /// <summary>
    /// Mirrors ActivateConcrete: it sets the entry disabled and manually disabled, then logs a
    /// Disable entry when asked.
    /// </summary>
    protected override InstallationResult DeactivateConcrete(bool log)
    {
        if (Addin == null)
        {
            Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.Model.AddinInstaller_Extension.DeactivateConcrete(bool)", "Se intento desactivar un addin a partir de un instalador con this.Addin == null");
            return new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = true };
        }

        Jalnora.Architecture.Common.Packages.InstalledPackage package = GetInstalledPackage(AddinsManager.PackagesCatalog);
        package.Enabled = false;
        package.ManualDisabled = true;
        
        Logger.LoggerInstance.Log(string.Format("[{0}] {1}", Logger.INFO_MESSAGE, "Extension " + this.Addin.Name + " was disabled."));


        InstallationResult result = new InstallationResult { MustRestartIDE = true, SucessfullyExecuted = true, NeededExecute = true };
        if (log)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            InstallationLogManager.Manager.AddEntryLog(Addin, result, InstallationAction.Disable, parameters);
        }

        return result;
    }
    #region Private methods
    /// <summary>
    /// Needs Addin and Addin.IGxPackage set. Returns the first catalog entry whose Type equals the
    /// full name of the PackageClassType from the assembly's PackageAttribute. When none matches,
    /// it adds a new enabled entry carrying that type name and the manifest module name. A
    /// Deactivate on an unseen extension therefore creates the entry enabled and then turns it off.
    /// </summary>
    private Jalnora.Architecture.Common.Packages.InstalledPackage GetInstalledPackage(Jalnora.Architecture.Common.Packages.PackagesCatalog catalog)
    {
      Jalnora.Architecture.Common.Packages.PackageAttribute package = Jalnora.Common.Helpers.Generics.TypeInformation.GetAttribute<Jalnora.Architecture.Common.Packages.PackageAttribute>(this.Addin.IGxPackage.GetType().Assembly);

      foreach (Jalnora.Architecture.Common.Packages.InstalledPackage pkg in catalog.Packages)
      {
        if (pkg.Type == package.PackageClassType.FullName)
        {
          return pkg;
        }
      }

      Jalnora.Architecture.Common.Packages.InstalledPackage newPackage = new Jalnora.Architecture.Common.Packages.InstalledPackage();
      newPackage.Type = package.PackageClassType.FullName;
      newPackage.Assembly = Addin.IGxPackage.GetType().Assembly.ManifestModule.Name;
      newPackage.Enabled = true;
      catalog.Packages.Add(newPackage);

      return newPackage;
    }
    #endregion
  }
}
