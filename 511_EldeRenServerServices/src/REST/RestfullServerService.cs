/*
 * Serves the top-level REST catalog: the names and URIs of hosted knowledge bases, and
 * descriptions of the registered object types. Each type description carries a URI to its icon.
 * The icon is written once as a .ico file under the web startup path, with its URI built from
 * BaseUri. The service runs as one instance handling one call at a time.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using EldeRen.Server.Contracts;
using NormeTra.Common;
using EldeRen.Server.Services.Resources;
using EldeRen.Server.Services.Helpers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;

namespace EldeRen.Server.Services.REST
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true, InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class RestfullServerService : RestBase, IDorveLiaAPI
    {
        #region IDorveLiaAPI Members

        public KnowledgeBaseCollection GetCatalog()
        {
            TraceManager.Debug("Enter GetCatalog");

            KnowledgeBaseCollection collection = new KnowledgeBaseCollection();
            // Only the keys of the hosted-KB dictionary are used, and each KB's URI is built from
            // BaseUri and its name.
            foreach (String kbName in GXServicesHelper.GetHostedKBs().Keys)
            {
                KnowledgeBaseResource resource = new KnowledgeBaseResource();
                resource.Name = kbName;
                resource.Uri = GxUriHelper.GetKBUri(BaseUri, kbName);
                collection.Add(resource);
            }
            return collection;
        }

        public TypeDescriptorCollection GetTypeDescriptors()
        {
            TypeDescriptorCollection collection = new TypeDescriptorCollection();
            foreach (KBObjectDescriptor descriptor in PackageManager.Manager.GetKBObjectDescriptors())
            {
                TypeDescriptorData header = BuildUp(descriptor);
                header.ImageUri = GetTypeDescriptorImage(descriptor);
                collection.Add(header);
            }
            return collection;
        }

        public TypeDescriptorData GetTypeDescriptor(string type)
        {
            KBObjectDescriptor descriptor = GetObjectDescriptor(type);
            TypeDescriptorData header = BuildUp(descriptor);
            // The string overload resolves the descriptor a second time from type.
            header.ImageUri = GetTypeDescriptorImage(type);
            return header;
        }

        public Uri GetTypeDescriptorImage(KBObjectDescriptor descriptor)
        {
            System.Drawing.Icon icon = descriptor.Icon;
            // For example, a descriptor named Foo gives Foo.ico under PathHelper.WebStartupPath
            // and the URI BaseUri + "/Foo.ico".
            string fileName = descriptor.Name + ".ico";
            string filePath = Path.Combine(PathHelper.WebStartupPath, fileName);

            // An existing file is kept as it is, so each name's icon is written at most once.
            // CreateNew fails rather than overwrite if the file already exists.
            if (!File.Exists(filePath))
            {
                using (FileStream fs = new FileStream(filePath, System.IO.FileMode.CreateNew))
                    icon.Save(fs);
            }

            return new Uri(BaseUri + "/" + fileName);
        }

        public Uri GetTypeDescriptorImage(string type)
        {
            KBObjectDescriptor descriptor = GetObjectDescriptor(type);
            return GetTypeDescriptorImage(descriptor);
        }

        #endregion
    }
}
