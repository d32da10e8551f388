using System;
using System.IO;
using Jalnora.Packages.Deployment.Utils;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.Deployment.Azure
{
    /// <summary>
    /// Packages and generates an Azure deployment
    /// </summary>
    internal class AzurePackager
    {
        /// <summary>
        /// Creates an Azure package
        /// </summary>
        /// <param name="serviceDefinitionFile">The service definition file</param>
        /// <param name="generatedPackage">The generated package path</param>
        /// <param name="webRoleName">The name of the web role</param>
        /// <param name="webRolePath">The path associated to the web role</param>
        public static void CreateAzurePackage(string serviceDefinitionFile, string generatedPackage, string webRoleName, string webRolePath)
        {
            CommonServices.Output.AddLine(Resources.Messages.CreatingAzurePackage);
            string csPackFullPath = AzureSDKHelper.Instance.CsPackPath;

            // cspack comes from the installed Azure SDK, so a missing or moved SDK fails here with
            // the resolved path attached, before any process is started.
            if (!File.Exists(csPackFullPath))
                throw new FileNotFoundException(Resources.Messages.CSPACKNotFound, csPackFullPath);

            // Arguments are joined unquoted, so a definition file, role path or output path
            // containing spaces splits into extra cspack arguments.
            if (!CommandExecuter.ExecuteProcess(csPackFullPath, string.Format(@"{0} /role:{1};{2} /out:{3}", serviceDefinitionFile, webRoleName, webRolePath, generatedPackage)))
                throw new Exception(Resources.Messages.CouldNotCreatePackage);
        }

        /// <summary>
        /// Uploads a package to a blob
        /// </summary>
        /// <param name="account">The Blob account</param>
        /// <param name="key">The account key</param>
        /// <param name="container">The container inside the corresponding account</param>
        /// <param name="filePath">The file path that will be uploaded</param>
        /// <returns>The URL to the container (parent of the package blob creadted)</returns>
        public static string UploadPackage(string account, string key, string container, string filePath)
        {
            CommonServices.Output.AddLine(Resources.Messages.UploadingPackage);
            FileInfo fileInfo = new FileInfo(filePath);
            // The file is checked before uploading so a missing package reports its own path
            // rather than a storage error.
            if (!fileInfo.Exists)
                throw new FileNotFoundException(Resources.Messages.FormatFileNotFound(filePath));

            // The returned value is the container URL, not the blob URL.
            return AzureUploader.CreateBlob(account, key, container, filePath);
        }
    }
}
