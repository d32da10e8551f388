/*
 * Event data carrying whether tables are created and the deploy settings, with a settable Cancel
 * flag that starts false; DBVersion reads Config.CurrentLibraryVersion on each access.
 */
using System;

namespace Jalnora.LibraryDeployer
{
    /// Reorganization cancel event 
    /// 
    public class ReorganizationCancelEventArgs : EventArgs
    {
		public ReorganizationCancelEventArgs(bool createTables, DeployConfig config)
        {
			CreateTables = createTables;
			Config = config;
        }

		/// True if create tables performed
		/// 
		public bool CreateTables { get; private set; }

        /// Cancel the process
        /// 
        public bool Cancel { get; set; }

		public DeployConfig Config { get; private set; }

		public string DBVersion { get { return Config.CurrentLibraryVersion; } }
    }
}
