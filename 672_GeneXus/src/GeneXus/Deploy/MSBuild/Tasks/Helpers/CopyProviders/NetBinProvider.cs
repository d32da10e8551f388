/*
 * .NET binaries: libraries are .dll and executables .exe, both under a bin folder that ends in the
 * platform's separator, e.g. bin\ on Windows.
 */
using System.IO;

namespace GeneXus.Deploy.MSBuild.Tasks.Helpers.CopyProviders
{
    internal class NetBinProvider : IFileProvider
    {
        public string LibExtension => ".dll";

        public string ExecExtension => ".exe";

        public string Location => $"bin{System.IO.Path.DirectorySeparatorChar}";
    }
}
