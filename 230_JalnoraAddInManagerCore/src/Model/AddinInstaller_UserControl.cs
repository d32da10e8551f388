/*
 * Installs, uninstalls and rolls back user-control add-ins. Install puts the package into the
 * configured user-controls folder under the installation directory, through PackageManager or else
 * by unzipping. It then resets CalroRaServices.UserControlsManager and cancels the Specifier.
 * Uninstall finds the control's loaded definition, backs up and deletes its .control file, and
 * logs the backup path under the UCFilePath key; RollbackUninstall reads that key to restore the
 * file. Enable and disable only report success and log.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Helpers.GeneXus;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common.Services;
#endregion

namespace Jalnora.AddInManager.Core.Model
{
  class AddinInstaller_UserControl : AddinInstaller
  {
    #region data members
    /// <summary>
    /// Action-parameter key for the backup .control path. UninstallConcrete writes it and
    /// RollbackUninstall reads it, so both must use this same string.
    /// </summary>
    private const string UCFilePath = "UCFilePath";
    #endregion
    #region constructors
    public AddinInstaller_UserControl(Addin addin)
      : base(addin)
    {
    }

    public AddinInstaller_UserControl(string fileName)
      : base(fileName)
    {
    }
    #endregion

    /// <summary>
    /// A logged Install is undone by uninstalling, and a logged Uninstall by restoring the
    /// backed-up .control file. Enable, disable and any other action return a failed result.
    /// </summary>
    public override InstallationResult Rollback(InstallationLog Log)
    {
      InstallationResult unInstalationResult = null;
      switch (Log.Action)
      {
        case InstallationAction.Install:
          unInstalationResult = Uninstall(false);
          break;

        case InstallationAction.Uninstall:
          unInstalationResult = RollbackUninstall(Log);
          break;
        default:
          unInstalationResult = new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = false };
          break;
      }
      return unInstalationResult;
    }
    #region AddinInstaller Members

    protected override InstallationResult InstallConcrete(bool log)
    {
      string standAddinsInstallDir = ConfigManager.Manager[ConfigManager.USER_CONTROLS_INSTALL_DIR, false];
      // A leading backslash is dropped because Path.Combine returns a rooted second argument
      // unchanged, which would discard InstallDir. For example, "\UserControls" becomes
      // "UserControls" and combines to InstallDir\UserControls.
      if (standAddinsInstallDir[0] == '\\')
      {
        standAddinsInstallDir = standAddinsInstallDir.Substring(1);
      }
      string destPath = System.IO.Path.Combine(Jalnora.AddInManager.Helpers.GeneXus.Installed.InstallDir, standAddinsInstallDir);

      string instalationFile = this.Addin == null ? FileName : Addin.InstallationFilePath;
      bool Result = false;
      bool isExeFile = IsExeFile(instalationFile);
      if (isExeFile)
      {
        Result = ExecuteExe(instalationFile, true);
      }
      else
      {
        // PackageManager is tried first. Only when it returns false and the file is a zip is the
        // archive unpacked straight into destPath; an extraction error is logged and leaves Result
        // false.
        Result = PackageManager.Manager.InstallPackage(instalationFile, destPath);
        if (Result == false && IsZipFile(instalationFile))
        {
          try
          {
            ExtractZipFile(instalationFile, destPath);
            Result = true;
          }
          catch (Exception ex)
          {
            Logger.LoggerInstance.LogException(ex, "AddinManager.Core.Model.AddinInstaller_UserControl.InstallConcrete(bool)", string.Format("Error while unziping file {0} in directory {1}.", instalationFile, destPath));
          }
        }
      }

      if (!Result)
      {
        Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddinManager.Core.Model.AddinInstaller_UserControl.InstallConcrete()", string.Format("PackaheManager.InstallPackage({0}, {1}) return false.", instalationFile, destPath));
      }
      else
      {
        // NOTA: Esto es necesario para que luego cargue el control recien instalado.
        CalroRaServices.UserControlsManager.Reset();
        CalroRaServices.Specifier.Cancel(); // message in Specifier

        if (this.Addin != null)
          Logger.LoggerInstance.Log(string.Format("[{0}] {1}", Logger.INFO_MESSAGE, "User control " + this.Addin.Name + " sucessfully installed."));
        else
          Logger.LoggerInstance.Log(string.Format("[{0}] {1}", Logger.INFO_MESSAGE, "Successfully manual installed User control, file " + instalationFile + "."));
      }

      // The restart flag depends only on whether an executable installer ran, not on Result, so a
      // failed executable install still asks for a restart.
      InstallationResult res = new InstallationResult { MustRestartIDE = isExeFile, SucessfullyExecuted = Result, NeededExecute = true };
      // Whenever an Addin is set the installer file is deleted, executable or not, and a failure
      // to delete is only logged.
      if (this.Addin != null)
      {
        try
        {
          File.Delete(instalationFile);
        }
        catch (Exception e)
        {
          Logger.LoggerInstance.LogException(e, "AddinManager.Core.Model.AddinInstaller_UserControl.InstallConcrete(bool)");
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
    /// Needs an Addin, and its control must be in UserControlsManager.ControlDefinitionCollection
    /// with both Name and Id equal to the add-in's Name and GxId. A missing definition or control
    /// directory logs a warning and returns a failed result with no installation log entry.
    /// </summary>
    protected override InstallationResult UninstallConcrete(bool log)
    {
      if (this.Addin == null)
      {
        Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.Model.AddinInstaller_UserControl.UninstallConcrete(bool)", "Se intento desinstalar un addin a partir de un instalador con this.Addin == null");
        return new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = false };
      }

      /* Se asume que previo a la desinstalacion el mismo control ya debe haber sido cargado por
       * GeneXus, por lo que ya tendremos en CalroRaServices.UserControlsManager.ControlDefinitionCollection
       * los datos necesarios.
       */


      Jalnora.Elderen.Common.Services.ControlDefinition definitionToByUninstall = null;
      /* Buscamos en la coleccion el que corresponde con el addin a desinstalar */
      foreach (Jalnora.Elderen.Common.Services.ControlDefinition cntrlDef in CalroRaServices.UserControlsManager.ControlDefinitionCollection)
      {
        if (cntrlDef.Name.Equals(this.Addin.Name))
        {
          if (cntrlDef.Id.Equals(this.Addin.GxId))
          {
            definitionToByUninstall = cntrlDef;
            break;
          }
        }
      }

      bool Result = false;

      if (definitionToByUninstall != null)
      {
        string cntrlDir = definitionToByUninstall.GetDefinitionDirectory();
        /* Si el directorio del UC existe... probablemente se haya cargado alguna vez */
        if (Directory.Exists(cntrlDir))
        {
          /* Leemos el archivo .control que correspondera con el control */
          Regex ctrlFile = new Regex(".*\\.control$");
          /* Resultado parcial */
          Result = true;
          string backUPedContrlFilePath = string.Empty;
          // The regex is anchored at the end, so "Grid.control" matches and a leftover
          // "Grid.control.backup" does not. Every match is parsed, and the first file that is not
          // valid XML sets Result to false and ends the loop.
          foreach (string uCfile in Directory.GetFiles(cntrlDir))
          {
            /* De estar en el directorio cargado, el archivo correspondiente a la UC se llama igual al UC con el sufijo .control*/
            if (ctrlFile.IsMatch(uCfile))
            {
              XmlDocument xmlUCtrlFile = new XmlDocument();
              try
              {
                xmlUCtrlFile.Load(uCfile);
              }
              catch (XmlException e)
              {
                Result = false;
                Logger.LoggerInstance.LogException(e, "AddInManager.Core.Model.AddinInstaller_UserControl.UninstallConcrete()", string.Format("Unable to parse xml file {0}", uCfile));
              }

              if (!Result)
              {
                break;
              }

              /* De ser este archivo el buscado, tendra como valor en el tag Name, el mismo del UC a desinstalar */
              string cntrlName = xmlUCtrlFile.GetElementsByTagName("Name")[0].InnerText;
              // Only the file whose first Name element equals the add-in's name is removed, after
              // being copied to the same path plus ".backup", overwriting any older backup. If
              // several files match, the last backup path is recorded. If none match, Result stays
              // true and the recorded path is empty.
              if (cntrlName == this.Addin.Name)
              {
                /* Esto nos servira en caso se desee el rollback de la desinstalacion */
                backUPedContrlFilePath = uCfile + ".backup";
                File.Copy(uCfile, uCfile + ".backup", true);

                File.Delete(uCfile);
                CalroRaServices.UserControlsManager.Reset();
              }

            }
          }

          if (Result)
          {
            Logger.LoggerInstance.Log(string.Format("[{0}] User control {1} uninstalled", Logger.INFO_MESSAGE, this.Addin.Name));
          }
          InstallationResult res = new InstallationResult { MustRestartIDE = false, SucessfullyExecuted = Result, NeededExecute = true };
          // An installation log entry is written only for a successful uninstall, carrying the
          // backup path under UCFilePath.
          if (log)
          {
            if (Result)
            {
              Dictionary<string, string> parameters = new Dictionary<string, string>();
              parameters.Add(UCFilePath, backUPedContrlFilePath);
              InstallationLogManager.Manager.AddEntryLog(Addin, res, InstallationAction.Uninstall, parameters);
            }
          }

          return res;
        }
        else
        {
          Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.Model.AddinInstaller_UserControl.UninstallConcrete()", string.Format("User control {0}'s directory ({1}) not found.", this.Addin.Name, cntrlDir));
        }
      }
      else
      {
        Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.Model.AddinInstaller_UserControl.UninstallConcrete()", string.Format("User control {0}'s definition not found in controls definitions colecction.", this.Addin.Name));
      }

      return new InstallationResult { MustRestartIDE = false, SucessfullyExecuted = Result, NeededExecute = true };
    }

    /// <summary>
    /// Enabling and disabling a user control change nothing on disk; both report a successful
    /// executed step without restart and log the action when asked.
    /// </summary>
    protected override InstallationResult ActivateConcrete(bool log)
    {
      InstallationResult res = new InstallationResult { MustRestartIDE = false, SucessfullyExecuted = true, NeededExecute = true };

      if (log)
      {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        InstallationLogManager.Manager.AddEntryLog(Addin, res, InstallationAction.Enable, parameters);
      }

      return res;
    }

    protected override InstallationResult DeactivateConcrete(bool log)
    {
      InstallationResult res = new InstallationResult { MustRestartIDE = false, SucessfullyExecuted = true, NeededExecute = true };

      if (log)
      {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        InstallationLogManager.Manager.AddEntryLog(Addin, res, InstallationAction.Disable, parameters);
      }

      return res;
    }
    #endregion

    /// <summary>
    /// El rollback de una desinstalacion de UserControl
    /// </summary>
    /// <param name="log"></param>
    /// <returns></returns>
    private InstallationResult RollbackUninstall(InstallationLog log)
    {
      InstallationResult res = null;

      // Any exception during the restore is logged and turned into a failed result instead of
      // being thrown.
      try
      {
        string backUpCntrl = log.ActionParameters[UCFilePath];
        // Removes the ".backup" suffix to rebuild the original path, e.g.
        // "C:\UC\Grid.control.backup" gives "C:\UC\Grid.control".
        string originCntrl = backUpCntrl.Substring(0, backUpCntrl.Length - ".backup".Length);
        // Copies without overwrite, so this throws and the rollback fails if the original file
        // already exists again.
        File.Copy(backUpCntrl, originCntrl);
        File.Delete(backUpCntrl);
        // Resets the controls manager after the restore, as install and uninstall also do.
        CalroRaServices.UserControlsManager.Reset();

        res = new InstallationResult { MustRestartIDE = false, NeededExecute = true, SucessfullyExecuted = true };

      }
      catch (Exception e)
      {
        Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.Model.AddinInstaller_UserControl.RollbackUninstall(InstallationLog)", e.Message);
        res = new InstallationResult { MustRestartIDE = false, NeededExecute = true, SucessfullyExecuted = false };
      }

      return res;
    }
  }
}
