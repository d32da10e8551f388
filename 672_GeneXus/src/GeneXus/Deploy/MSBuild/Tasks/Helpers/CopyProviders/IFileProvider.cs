/*
 * Gives the library and executable file extensions and the relative folder for one kind of
 * copyable output.
 */
namespace GeneXus.Deploy.MSBuild.Tasks.Helpers.CopyProviders
{
    internal interface IFileProvider
    {
        string LibExtension { get; }
        string ExecExtension { get; }
        string Location { get; }
    }
}
