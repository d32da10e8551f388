/*
 * Describes a recent-list project entry with a 16x16 thumbnail, a name and a file path. It always
 * reports its file as present and builds its open command by inserting the path into a resource
 * format string.
 */
namespace ThemeEditor.Recents
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Core.UI.Recents;
    using ThemeEditor.Resources;

    internal class RecentProject : RecentKB
    {
        [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
        public RecentProject()
        {
            IdImage = ThemeEditor.Properties.Resources.thumbnail_16x16;
        }

        [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
        public RecentProject(string name, string path) : this()
        {
            this.Name = name;
            this.FilePath = path;
          
        }

        public override bool Exists
        {
            [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
            get { return true; }
        }

        public override string Command
        {
            [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
            get
            {
                // FilePath is passed as format argument 0. A null FilePath is formatted as an
                // empty string rather than throwing.
                return string.Format(ThemeEditor.Properties.Resources.OpenProject, FilePath);
            }
        }

       
    }
}
