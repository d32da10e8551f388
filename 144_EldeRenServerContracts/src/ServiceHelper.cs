/*
 * Static helpers used around the server transfers. One builds a template XML document from the
 * models of an environment. One opens a knowledge base file as a stream for sending, and one
 * writes a received stream to disk. One compares four-part version strings. GetStringEnvironments
 * turns each model into a name, path and serialized XML, then hands the list to
 * GenerateXMLTemplate, whose OuterXml is the returned string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Jalnora.Architecture.Common.Objects;

namespace EldeRen.Server.Contracts
{
    public static class ServiceHelper
    {
        /// <summary>
        /// The element order comes from the order of AppendChild calls: Name, Author and
        /// Description come first, then Models. Each ModelTemplate holds Name, RelativePath, the
        /// model's own root element, and empty Environments and DataStores elements. The header
        /// text is fixed and does not depend on the input.
        /// </summary>
        private static XmlDocument GenerateXMLTemplate(List<ModelTemplateData> template)
        {
            XmlDocument doc = new XmlDocument();

            XmlElement root = doc.CreateElement("KbTemplate");
            XmlElement kbTemplateName = doc.CreateElement("Name");
            kbTemplateName.InnerText = "Server Environment";
            XmlElement kbTemplateAuthor = doc.CreateElement("Author");
            kbTemplateAuthor.InnerText = "Sample Vendor";
            XmlElement kbTemplateDescription = doc.CreateElement("Description");
            kbTemplateDescription.InnerText = "Server generated template";

            XmlElement models = doc.CreateElement("Models");
            foreach (ModelTemplateData modelTemplate in template)
            {
                XmlElement model = doc.CreateElement("ModelTemplate");

                XmlElement name = doc.CreateElement("Name");
                name.InnerText = modelTemplate.Name;
                XmlElement path = doc.CreateElement("RelativePath");
                path.InnerText = modelTemplate.RelativePath;

                model.AppendChild(name);
                model.AppendChild(path);

                XmlDocument modelEnv = new XmlDocument();
                // ModelTemplate must be a well-formed XML document. If it is not, LoadXml throws
                // and no template is built.
                modelEnv.LoadXml(modelTemplate.ModelTemplate);

                XmlElement environments = doc.CreateElement("Environments");
                XmlElement datastores = doc.CreateElement("DataStores");
                // The model's root element belongs to modelEnv, so it must be imported into doc
                // first. Appending a node from another document throws. The true argument copies
                // the whole subtree.
                model.AppendChild(doc.ImportNode(modelEnv.DocumentElement, true));
                model.AppendChild(environments);
                model.AppendChild(datastores);

                models.AppendChild(model);
            }

            root.AppendChild(kbTemplateName);
            root.AppendChild(kbTemplateAuthor);
            root.AppendChild(kbTemplateDescription);
            root.AppendChild(models);
            // The root is attached last, after it is complete. doc gets no XML declaration, so
            // OuterXml begins directly with the KbTemplate element.
            doc.AppendChild(root);

            return doc;
        }
        /// <summary>
        /// If env has no models, the result is a KbTemplate whose Models element is empty. The XML
        /// returned by each model's SerializeToXml is embedded as-is under that model's entry.
        /// </summary>
        public static string GetStringEnvironments(KBEnvironment env)
        {
            List<ModelTemplateData> template = new List<ModelTemplateData>();
            foreach (KBModel model in env.Models)
            {
                ModelTemplateData modelTemplateData = new ModelTemplateData();
                modelTemplateData.Name = model.Name;
                modelTemplateData.RelativePath = model.TargetPath;
                string template1 = model.SerializeToXml();
                modelTemplateData.ModelTemplate = template1;
                template.Add(modelTemplateData);                
            }
            XmlDocument outEnv = GenerateXMLTemplate(template);
            return outEnv.OuterXml;
        }

        public static KnowledgeBaseInfo GetKBInfo(KnowledgeBaseRequest request, string fileName)
        {
            // The length is read when this is called. The stream is opened read-only and handed to
            // the returned object, which must be disposed to close it.
            FileInfo fileInfo = new FileInfo(fileName);
            FileStream sendingStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            return new KnowledgeBaseInfo()
            {
                FileName = request.RemoteKB.KBName,
                Length = fileInfo.Length,
                FileByteStream = sendingStream
            };
        }

        /// <summary>
        /// FileMode.Create replaces any existing file at filePath. The file is written in
        /// 51200-byte chunks until Read returns 0, which marks the end of the input stream.
        /// </summary>
        public static void WriteStream(Stream inputStream, string filePath)
        {
            using (FileStream outputStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                byte[] buffer = new byte[51200];
                while (true)
                {
                    int length = inputStream.Read(buffer, 0, 51200);
                    if (length == 0)
                        break;
                    outputStream.Write(buffer, 0, length);
                }
            }
            // The size is checked after the using block has closed the output, so it counts every
            // written byte. An empty input still leaves a zero-length file behind before the
            // exception is thrown.
            FileInfo fileInfo = new FileInfo(filePath);
            if (fileInfo.Length == 0L)
            {
                throw new Exception(String.Format("File: '{0}' is Empty", filePath));
            }
        }
        public static bool IsRemoteVersionCompatible(string remoteVersion, string supportedVersion)
        {
            if (string.IsNullOrEmpty(remoteVersion))
            {
                // An empty string raises ArgumentNullException, the same as null.
                throw new ArgumentNullException("remoteVersion");
            }

            if (string.IsNullOrEmpty(supportedVersion))
            {
                throw new ArgumentNullException("supportedVersion");
            }

            string[] remote = remoteVersion.Split(new char[] { '.' });
            // A version with more or fewer than four parts, such as "1.2.3", is rejected before
            // any part is parsed.
            if (remote.Length != 4)
            {
                throw new Exception("Wrong remote version format");
            }

            string[] supported = supportedVersion.Split(new char[] { '.' });
            if (supported.Length != 4)
            {
                throw new Exception("Wrong supported version format");
            }

            for (int i = 0; i < 4; i++)
            {
                // A part that is not an integer, such as "x" in "1.2.x.0", makes int.Parse throw
                // FormatException.
                int remPart = int.Parse(remote[i]);
                int supPart = int.Parse(supported[i]);
                if (remPart < supPart)
                    return false;
                if (remPart > supPart)
                    return true;
            }
            // Reached only when all four parts are equal.
            return true;
        }
    }

}
