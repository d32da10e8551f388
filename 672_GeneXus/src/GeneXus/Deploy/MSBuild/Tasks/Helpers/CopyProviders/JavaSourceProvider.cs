/*
 * Java sources: libraries and executables are both .java files, with no folder prefix.
 */
namespace GeneXus.Deploy.MSBuild.Tasks.Helpers.CopyProviders
{
    internal class JavaSourceProvider : IFileProvider
    {
        public string LibExtension => ".java";
        public string ExecExtension => LibExtension;

        public string Location => string.Empty;
    }
}
