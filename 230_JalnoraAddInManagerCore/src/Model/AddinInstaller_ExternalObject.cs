/*
 * Handles external-object add-ins as a no-op installer. Install, uninstall, enable, disable and
 * rollback all return the same successful result with no restart and nothing executed. None of
 * them touches files, the package catalog or the installation log, whatever the log flag says.
 */
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.Controllers;

namespace Jalnora.AddInManager.Core.Model
{
  /// <summary>
  /// Este es el procesador de instaladores de paquetes para GeneXus
  /// </summary>
  public class AddinInstaller_ExternalObject : AddinInstaller
  {

    public AddinInstaller_ExternalObject(Addin addin) : base(addin)
    {
    }

    /// <summary>
    /// Rollback succeeds for any logged action, since no operation here changed anything to undo.
    /// </summary>
    public override InstallationResult Rollback(InstallationLog Log)
    {
      return new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = true };
    }

    protected override InstallationResult InstallConcrete(bool log)
    {
      return new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = true };
    }

    protected override InstallationResult UninstallConcrete(bool log)
    {
      return new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = true };
    }

    protected override InstallationResult ActivateConcrete(bool log)
    {
      return new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = true };
    }

    protected override InstallationResult DeactivateConcrete(bool log)
    {
      return new InstallationResult { MustRestartIDE = false, NeededExecute = false, SucessfullyExecuted = true };
    }
  }
}
