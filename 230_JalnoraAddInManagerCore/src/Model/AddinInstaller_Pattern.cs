/*
 * Installs pattern add-ins the same way extensions are installed: an executable installer is run,
 * and any other file gets a "<pattern>:"-tagged line appended to the register file named in
 * configuration. Uninstall, enable and disable change nothing on disk and only report a needed,
 * successful step without restart, logging the action when asked. Rollback always reports failure,
 * so no pattern action is undone here.
 */
using System;
using System.Collections.Generic;
using Jalnora.AddInManager.Helpers;
using System.IO;
using Jalnora.AddInManager.Core.Controllers;

namespace Jalnora.AddInManager.Core.Model
{
  class AddinInstaller_Pattern : AddinInstaller
  {
    public AddinInstaller_Pattern(Addin addin) : base(addin)
    {
    }

    public AddinInstaller_Pattern(string fileName) : base(fileName)
    {
    }

    public override InstallationResult Rollback(InstallationLog Log)
    {
      InstallationResult res = new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = false };
      return res;
    }

    /// <summary>
    /// Uses Addin.InstallationFilePath, or FileName for a manual install with no Addin. Only the
    /// executable branch can leave Result false, because the register branch sets it to true after
    /// writing its line.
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

        // Append mode keeps earlier register entries and adds one line per install.
        using (StreamWriter outFile = new StreamWriter(fileName, true))
        {
          // Copio a la carpeta de pre-instalacion
          string installStorageDir = ConfigManager.Manager[ConfigManager.INSTALL_STORAGE_DIR, true];
          // For a manual install the recorded path is the storage directory plus the file's name,
          // e.g. storage dir D and C:\in\p.zip give "<pattern>:D\p.zip". With an Addin, the
          // installer path is recorded unchanged.
          string copyFileTarget = string.Format("<{0}>:{1}", "pattern", (Addin != null ? instalationFile : Path.Combine(installStorageDir, Path.GetFileName(instalationFile))));

          // Only a manual install copies the file, overwriting an earlier copy.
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
        Logger.LoggerInstance.Log(string.Format("[{0}] {1} -> {2}", Logger.WARNING_MESSAGE, "AddinManager.Core.Model.AddinInstaller_Pattern.InstallConcrete()", "Installation of package was not completed correctly."));
      }
      else
      {
        if (Addin != null)
          Logger.LoggerInstance.Log(string.Format("[{0}] {1}.", Logger.INFO_MESSAGE, "Pattern " + Addin.Name + " sucessfully installed."));
        else
          Logger.LoggerInstance.Log(string.Format("[{0}] {1}.", Logger.INFO_MESSAGE, "Successfully manual installation Pattern, file " + instalationFile + "."));
      }

      // The restart flag follows Result, so a failed executable run asks for no restart.
      InstallationResult res = new InstallationResult { MustRestartIDE = Result, SucessfullyExecuted = Result, NeededExecute = true };
      // After an executable install with an Addin set, the installer is deleted. Locked or
      // access-denied files are left in place, and other exceptions are wrapped and rethrown.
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
              throw new Exception(string.Format("Could not delete the pattern installer file: {0}.", instalationFile), e);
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
    /// Nothing is removed from disk; the result only marks the step as executed successfully.
    /// </summary>
    protected override InstallationResult UninstallConcrete(bool log)
    {
      InstallationResult res = new InstallationResult { MustRestartIDE = false, NeededExecute = true, SucessfullyExecuted = true };

      if (log)
      {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        InstallationLogManager.Manager.AddEntryLog(Addin, res, InstallationAction.Uninstall, parameters);
      }

      return res;
    }

    protected override InstallationResult ActivateConcrete(bool log)
    {
      InstallationResult res = new InstallationResult { MustRestartIDE = false, NeededExecute = true, SucessfullyExecuted = true };

      if (log)
      {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        InstallationLogManager.Manager.AddEntryLog(Addin, res, InstallationAction.Enable, parameters);
      }

      return res;
    }

    protected override InstallationResult DeactivateConcrete(bool log)
    {
      InstallationResult res = new InstallationResult { MustRestartIDE = false, NeededExecute = true, SucessfullyExecuted = true };

      if (log)
      {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        InstallationLogManager.Manager.AddEntryLog(Addin, res, InstallationAction.Disable, parameters);
      }

      return res;
    }
  }
}
