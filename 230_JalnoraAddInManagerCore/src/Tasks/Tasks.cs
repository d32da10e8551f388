/*
 * Holds the work that TasksManager's background workers run. The three sync methods each forward
 * to one loader on the AddinsManager singleton and ignore the worker and event arguments.
 * CleanCache deletes on-disk cache data.
 */
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Helpers;
using System.ComponentModel;
using System.IO;

namespace Jalnora.AddInManager.Core.Tasks
{
    /// <summary>
    /// This class contains the work we need doing.
    /// This will be executed by special sender called by TasksManager
    /// </summary>
    internal class Tasks
    {
        internal void UpdatesSync(BackgroundWorker worker, DoWorkEventArgs e)
        {
            AddinsManager.Manager.LoadNewVersions();
        }

        internal void InstalledSync(BackgroundWorker worker, DoWorkEventArgs e)
        {
            AddinsManager.Manager.LoadInstalledAddins();
        }

        internal void OnlineSync(BackgroundWorker worker, DoWorkEventArgs e)
        {
            AddinsManager.Manager.LoadOnlineAddins();
        }

        internal void CleanCache()
        {
            // Temp directory and extensions register are both resolved under this internal data
            // directory.
            string currDir = ConfigManager.Manager[ConfigManager.INTERNAL_DATA_DIR, true];

            // Deleted recursively with all contents; the Exists check avoids
            // DirectoryNotFoundException when it is absent.
            string tempDir = Path.Combine(currDir, ConfigManager.Manager[ConfigManager.TEMP_DIR, false]);
            if (Directory.Exists(tempDir))
                Directory.Delete(tempDir, true);

            // The cache file path comes whole from ConfigManager rather than being combined here.
            string cacheFile = ConfigManager.Manager.CacheFileFullPath;
            if (File.Exists(cacheFile)) File.Delete(cacheFile);

            string extensionsFile = Path.Combine(currDir,
                    ConfigManager.Manager[ConfigManager.INSTALL_EXTENSIONS_FILE_REGISTER, true]);

            if (File.Exists(extensionsFile))
                File.Delete(extensionsFile);
        }
    }
}
