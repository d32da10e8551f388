/*
 * Java compiled output: libraries and executables are both .class files, with no folder prefix.
 */
namespace GeneXus.Deploy.MSBuild.Tasks.Helpers.CopyProviders
{
    internal class JavaBinProvider : IFileProvider
    {
        public string LibExtension => ".class";

        public string ExecExtension => LibExtension;

        public string Location => string.Empty;
    }
}
