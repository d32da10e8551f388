/*
 * For .NET sources the project file stands for both libraries and executables, with no folder
 * prefix.
 */
namespace GeneXus.Deploy.MSBuild.Tasks.Helpers.CopyProviders
{
    internal class NetSourceProvider : IFileProvider
    {
        public string LibExtension => ".csproj";
        public string ExecExtension => LibExtension;
        public string Location => string.Empty;
    }
}
