/*
 * Event data holding one read-write ContinueOnError flag, which stays false until it is set.
 */
using System;

namespace Jalnora.LibraryDeployer
{
    /// Continue on error
    /// 
    public class ErrorContinueEventArgs : EventArgs
    {
        #region properties

        /// Continue on error
        /// 
        public bool ContinueOnError { get; set; }

        #endregion

        public ErrorContinueEventArgs()
        {
        }
    }
}
