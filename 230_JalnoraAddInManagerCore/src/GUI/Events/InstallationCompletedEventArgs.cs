/*
 * Event data reported when an add-in operation ends: its duration, an error code, whether it was
 * an installation, and a Canceled flag held as a public field.
 */
using System;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI.Events
{
    public class InstallationCompletedEventArgs : EventArgs
    {
        public InstallationCompletedEventArgs()
            : base()
        { 
        }

        public Addin Addin { get; set; }

        public TimeSpan InstallationDuration { get; set; }

        public bool WasInstallation { get; set; }

        public string ErrCode { get; set; }

        public Boolean Canceled;
    }
}
