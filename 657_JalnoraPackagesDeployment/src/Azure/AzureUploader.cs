/*
 * Uploads a local file as a block blob to Windows Azure storage. A blob client is built from the
 * storage account name and a base64 key, the target container is created if it is absent, and the
 * file is streamed into a blob named after the container and the file. Progress is written to the
 * common output, and the blob's URI is returned.
 */
using Jalnora.Architecture.Common.Services;
using System;
using Microsoft.WindowsAzure.StorageClient;
using Microsoft.WindowsAzure;
using Jalnora.Packages.Deployment.Resources;
using System.IO;


namespace Jalnora.Packages.Deployment.Azure
{
    public class AzureUploader
    {
        /// <summary>
        /// Builds a blob client for the account. The key must be base64 text; if decoding fails,
        /// the error is traced and rethrown as an ArgumentException that keeps the original
        /// exception as its inner exception. The client allows ten minutes per operation and uses
        /// four parallel threads. Blobs larger than 1,048,576 bytes (1 MB) are uploaded in blocks
        /// instead of a single request.
        /// </summary>
        private static CloudBlobClient Get(string account, string key)
        {
            if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("account:key", Messages.MandatoryAccountKery);
            }
            // All three service endpoints come from the account name; for example, account 'abc'
            // gives abc.blob.core.windows.net, abc.queue.core.windows.net and
            // abc.table.core.windows.net.
            Uri blobUri = new Uri(string.Format("http://{0}.blob.core.windows.net", account));
            Uri queueUri = new Uri(string.Format("http://{0}.queue.core.windows.net", account));
            Uri tableUri = new Uri(string.Format("http://{0}.table.core.windows.net", account));


            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(key);
            }
            catch (Exception ex)
            {
                Common.Tracing.TraceManager.Error("Invalid key", ex);
                throw new ArgumentException(Messages.FormatInvalidKey(key), "key", ex);
            }


            StorageCredentialsAccountAndKey creds = new StorageCredentialsAccountAndKey(account, bytes);

            CloudStorageAccount account1 = new CloudStorageAccount(creds, blobUri, queueUri, tableUri);
            CloudBlobClient blobStorage = account1.CreateCloudBlobClient();
            blobStorage.Timeout = new TimeSpan(0, 10, 0);
            blobStorage.ParallelOperationThreadCount = 4;
            blobStorage.SingleBlobUploadThresholdInBytes = 1024*1024;
            return blobStorage;
        }

        private static void CreateContainer(string account, string key, string containerName)
        {
            if (string.IsNullOrEmpty(containerName)) return;
            CloudBlobClient blobStorage = Get(account, key);
            CloudBlobContainer container = new CloudBlobContainer(containerName, blobStorage);
            container.Create();


        }
       

        /// <summary>
        /// Arguments and the file are checked before any storage call, so a missing file fails with
        /// FileNotFoundException without contacting Azure.
        /// </summary>
        public static string CreateBlob(string account, string key, string container, string filePath)
        {

            if (string.IsNullOrEmpty(container) || string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException();
            }


            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(Messages.FormatFileNotFound(filePath));
            }
            FileInfo file = new FileInfo(filePath);

            CloudBlobClient blobStorage = Get(account, key);

            CommonServices.Output.AddText(Messages.CheckingContainerExistence);
            CloudBlobContainer blobContainer = new CloudBlobContainer(container, blobStorage);
            // The container is created only when it does not exist, so repeated uploads reuse the
            // same container.
            blobContainer.CreateIfNotExist();
            CommonServices.Output.AddLine(Messages.Done);




            CommonServices.Output.AddText(Messages.FormatUploadingFile(file.Name));
            // The blob address joins the container name and the bare file name with a backslash;
            // for example, container 'pkgs' and file C:\out\app.cspkg give 'pkgs\app.cspkg'.
            CloudBlockBlob blob = new CloudBlockBlob(container + "\\" + file.Name, blobStorage);

            // FileMode.Open needs the file to exist, which was checked above; the stream is closed
            // once the upload returns.
            using (FileStream fs = new FileStream(filePath, FileMode.Open))
            {
                blob.UploadFromStream(fs);

            }

            CommonServices.Output.AddLine(Messages.Done);
            return blob.Uri.ToString();

        }


    }
}
