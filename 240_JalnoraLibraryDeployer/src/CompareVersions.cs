/*
 * Declares a delegate taking platform and database version strings, returning an int.
 */
using Text = System.Text;

namespace Jalnora.LibraryDeployer
{
    public delegate int CompareVersions(string platformVer, string dbVer);
}
