/*
 * Commit row that starts included and not ignored.
 */
namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    internal class PropertyHelper : TeamDevCommitHelper
    {
        public PropertyHelper()
        {
            Include = true;
            Ignore = false;
        }
    }
}
