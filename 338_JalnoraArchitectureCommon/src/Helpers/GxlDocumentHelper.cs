using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Security;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;

namespace Jalnora.Architecture.Common.Helpers
{
#pragma warning disable 1591 // XML Documentation

    /// <summary>
    /// Wraps one XML export document with an objects list and help topic attributes. Disposing
    /// writes has_topics as false and saves the file, so a helper opened on a missing file without
    /// overwrite fails on dispose.
    /// </summary>
    public class GxlDocumentHelper : IDisposable
    {
        public GxlDocumentHelper(string fileName)
            : this(fileName, false)
        {
        }

        public GxlDocumentHelper(string fileName, bool overwrite)
        {
            FileName = fileName;
            // Every ".gxl" in the name is removed, not only the extension. For example "a.gxl.gxl"
            // gives "a".
            this.ContentPath = this.FileName.Replace(".gxl", "");
            this.ContentTempPath = this.ContentPath + ".temp";
            _document = new XmlDocument();

            if (overwrite)
            {
                _document.LoadXml(
                    @"<?xml version='1.0' encoding='utf-8'?>
                                                       <gxl id=""export"" version=""2.0.150.22"">
                                                       <components/>
                                                       <objects/>
                                                       <profiles/>
                                                       <patterns/>
                                                       </gxl>");
                // The first child is the XML declaration, so the root element is its next sibling.
                // Comments or whitespace before the root would shift this.
                _gxlDocumentRoot = _document.FirstChild.NextSibling;
            }
            else if (File.Exists(FileName))
            {
                _document.Load(FileName);
                _gxlDocumentRoot = _document.FirstChild.NextSibling;
                // Loading an existing file marks it as having topics at once. Dispose later resets
                // the flag to false before saving.
                SetHasTopicsAttribute(true);
            }
        }

        public string FileName
        {
            get { return _filePath; }
            private set { _filePath = value; }
        }

        public XmlNode AddNode(Entity entity, string title)
        {
            KBObject obj = entity as KBObject;
            if (obj != null)
            {
                return AddNode(obj, title, string.Empty, 0);
            }
            return null;
        }

        public XmlNode AddNode(IExportItem item, string title)
        {
            KBObject obj = item as KBObject;
            if (obj != null)
            {
                return AddNode(obj, title, string.Empty, 0);
            }
            return null;
        }

        /// <summary>
        /// Appends a new object element on every call. Adding the same object twice leaves two
        /// entries with the same guid, and RemoveNode removes only the first.
        /// </summary>
        public XmlNode AddNode(KBObject obj, string title, string topicId, long topicNum)
        {
            XmlNode objectNode = CreateObjectNode(obj);
            XmlNode root = _document.DocumentElement.SelectSingleNode("objects");
            XmlNode newObjNode = _document.ImportNode(objectNode, true);
            root.AppendChild(newObjNode);

            AddAttribute(newObjNode, "title", title);
            AddAttribute(newObjNode, "topic_id", topicId);
            AddAttribute(newObjNode, "topic_number", topicNum.ToString());

            return newObjNode;
        }

        private XmlNode CreateObjectNode(KBObject c)
        {
            XmlDocument doc = new XmlDocument();
            // Only the name is escaped. The type id uses the "d" Guid format, which has just hex
            // digits and hyphens.
            doc.LoadXml(string.Format("<object type=\"{0}\" name=\"{1}\" guid=\"{2}\" />"
                , c.TypeDescriptor.Type.ToString("d")
                , SecurityElement.Escape(c.Name)
                , c.Guid));
            return doc.DocumentElement;
        }

        public void RemoveNode(KBObject obj)
        {
            XmlNode root = _document.DocumentElement.SelectSingleNode("objects");
            // The guid goes into the XPath literal as it stands, so a value holding a single quote
            // would break the query.
            string xpath = string.Format("object[@guid='{0}']", obj.Guid);
            XmlNode nodeToRemove = root.SelectSingleNode(xpath);
            if (nodeToRemove != null)
            {
                root.RemoveChild(nodeToRemove);
            }
        }

        /// <summary>
        /// The overwrite flag is ignored. This behaves like the four-argument overload.
        /// </summary>
        public XmlNode AddNode(KBObject obj, string title, string topicId, long topicNum, bool overwrite)
        {
            XmlNode node = this.AddNode(obj, title, topicId, topicNum);
            return node;
        }

        public XmlNode AddVariableNode(XmlNode parent, int varId, string name, string title, string topicId, long topicNum, bool overwrite)
        {
            // The element name is built from varId. For example varId 3 gives a child element
            // named "var_3" holding the variable name.
            XmlNode node = this.AddChildNode("property", parent);
            AddAttribute(node, "id", "var");
            AddAttribute(node, "title", title);
            AddAttribute(node, "topic_id", topicId);
            AddAttribute(node, "topic_number", topicNum.ToString());
            XmlNode varNode = this.AddChildNode("var_" + varId, node);
            varNode.InnerText = name;
            return node;
        }

        public IEnumerable<XmlNode> GetObjects()
        {
            XmlNode root = _document.DocumentElement.SelectSingleNode("objects");
            foreach (XmlNode objNode in root.ChildNodes)
            {
                yield return objNode;
            }
        }

        /// <summary>
        /// Gets the variables of an 'object'. Every variable is also an 'object'.
        /// </summary>
        /// <param name="objNode">The obj node.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">objNode</exception>
        public IEnumerable<XmlNode> GetObjectVariables(XmlNode objNode)
        {
            if (objNode == null)
                throw new ArgumentNullException("objNode");

            foreach (XmlNode node in objNode.SelectNodes("property[@id='var']"))
            {
                yield return node;
            }
        }

        public void Save()
        {
            if (LogHelper.DebugOn)
                LogHelper.Debug("GxlDocumentHelper: saving file '{0}'", FileName);

            // Up to 10 attempts with a 500 ms wait before each retry. Before the last attempt
            // there is an extra 5000 ms wait, so the worst case is about 9.5 s of sleep. The last
            // failure is rethrown.
            const int TRIES = 10;

            for (int i = 0; i < TRIES; i++)
            {
                try
                {
                    if (i > 0)
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                    _document.Save(FileName);
                    return;
                }
                catch
                {
                    if (i == TRIES - 1)
                        throw;

                    LogHelper.Info("GxlDocumentHelper: ERROR saving '{0}', trying again {1}/{2}", FileName, i + 1, TRIES);
                    if (i == TRIES - 2)
                    {
                        System.Threading.Thread.Sleep(5000);
                    }
                }
            }
        }

        public int GetObjectsCount()
        {
            XmlNode root = _document.DocumentElement.SelectSingleNode("objects");
            return root.ChildNodes.Count;
        }

        /// <summary>
        /// Gets the object key of the object stored in a node.
        /// </summary>
        /// <param name="objNode"></param>
        /// <returns></returns>
        public EntityKey GetObjectKey(XmlNode objNode)
        {
            // This reads child property elements, not the guid attribute written by AddNode. Nodes
            // created by this helper lack them, and the call then throws NullReferenceException.
            XmlNode nodeGuid = objNode.SelectSingleNode("property[@id='guid']");
            Guid guid = new Guid(nodeGuid.InnerText);
            return new EntityKey(typeof(KBObject).GUID, guid);
        }

        public Guid GetObjectGuid(XmlNode objNode)
        {
            XmlNode nodeGuid = objNode.SelectSingleNode("property[@id='guid']");
            return new Guid(nodeGuid.InnerText);
        }

        /// <summary>
        /// Gets the object type and name of the object stored in a node.
        /// </summary>
        /// <param name="objNode"></param>
        /// <returns></returns>
        public bool GetObjectTypeName(XmlNode objNode, out Guid type, out string name)
        {
            // This always returns true. A missing name or udmtype property throws instead of
            // returning false.
            XmlNode nodeName = objNode.SelectSingleNode("property[@id='name']");
            name = nodeName.InnerText;

            XmlNode nodeType = objNode.SelectSingleNode("property[@id='udmtype']");
            type = new Guid(nodeType.InnerText);

            return true;
        }

        /// <summary>
        /// The name and the type (as written) of the object stored in a node, read like GetObjectTypeName.
        /// </summary>
        public string GetObjectName(XmlNode objNode)
        {
            return objNode.SelectSingleNode("property[@id='name']").InnerText;
        }

        public string GetObjectType(XmlNode objNode)
        {
            return objNode.SelectSingleNode("property[@id='udmtype']").InnerText;
        }

        public string GetHelpFileName(XmlNode node, string kbPath)
        {
            string filename = GetTopicFileName(node, kbPath);
            return filename;
        }

        public static void GetTopicInfo(XmlNode node, out string topicId, out string topicNum)
        {
            // This throws if the node is not an element or lacks either attribute.
            topicId = GetAttribute(node, "topic_id");
            topicNum = GetAttribute(node, "topic_number");
        }

        private XmlNode AddChildNode(string name, XmlNode parent)
        {
            XmlNode res = _document.CreateElement(name);
            if (parent != null)
            {
                parent.AppendChild(res);
            }
            return res;
        }

        private static string GetAttribute(XmlNode node, string name)
        {
            XmlElement objElement = node as XmlElement;
            XmlAttribute objAttribute = objElement.GetAttributeNode(name);
            return objAttribute.Value;
        }

        private void AddAttribute(XmlNode node, string name, string value)
        {
            XmlAttribute attrib = _document.CreateAttribute(name);
            attrib.Value = value;
            node.Attributes.Append(attrib);
        }

        private string GetTopicFileName(XmlNode node, string helpDir)
        {
            // The help file is named after the topic number. For example topic_number "42" gives
            // "42.htm" under helpDir.
            return Path.Combine(helpDir, GetAttribute(node, "topic_number") + ".htm");
        }

        private void SetHasTopicsAttribute(bool value)
        {
            // This needs a components element under the root. Any existing metadata element is
            // replaced, so there is at most one.
            XmlNode root = _gxlDocumentRoot.SelectSingleNode("components");
            XmlNode node = root.SelectSingleNode("metadata");
            if (node != null)
            {
                root.RemoveChild(node);
            }

            string s = "<metadata name='KB' has_topics='" + value.ToString().ToLower() + "'/>";
            XmlDocument document = new XmlDocument();
            document.LoadXml(s);
            node = document.ChildNodes[0];
            XmlNode newNode = this._document.ImportNode(node, true);
            root.AppendChild(newNode);
        }

        #region IDisposable Members

        public void Dispose()
        {
            SetHasTopicsAttribute(false);
            Save();
        }

        #endregion

        #region Members

        private readonly string ContentPath;
        private readonly string ContentTempPath;
        private readonly string ResourcesPath;

        private string _filePath;

        private XmlDocument _document;
        private XmlNode _gxlDocumentRoot;
        #endregion
    }

    #region KBMemoryExportModel
#if KB_MEMORY_EXPORT_WAITS // not compiled (issue 24): KBMemoryExportModel rests on the knowledge manager's in-memory import and export (KnowledgeManagerImport over a KBModel with an IdentityMap and Resolve, and KBMemoryExport), which no built part holds (188's import takes another constructor and has no identity map); its only caller, 197's RemoteKBObjectRevision, is left out

    /// <summary>
    /// Defines the in-memory export model
    /// </summary>
    public class KBMemoryExportModel
    {
        #region Constructor

        private readonly Dictionary<IExportItem, IExportItem> _items;

        public KBMemoryExportModel(KBModel kbModel, KMFileInfo fileInfo, KMSourceInfo sourceInfo, IEnumerable<IExportItem> objects, IEnumerable<IdentityMapItem> identityMap)
        {
            // The order matters. Items are resolved and validated, then translated, then the
            // identity map is replaced before Import. The item mapper is taken while the import is
            // still open.
            using (IKnowledgeManagerImport memoryImport = new KnowledgeManagerImport(kbModel))
            {
                IEnumerable<IExportItem> list = this.GetKnowledgeManagerExportItems(kbModel, memoryImport, objects);

                // Force object validation later in the export process
                foreach (KBObject kbObject in list)
                {
                    kbObject.Validate();
                }

                KBMemoryExport memoryExport = new KBMemoryExport(fileInfo, sourceInfo, list, true);
                memoryExport.Translate();

                memoryImport.IdentityMap.ReplaceAll(identityMap);

                memoryImport.Import();

                _items = memoryExport.ItemMapper;
            }
        }

        #endregion

        private IEnumerable<IExportItem> GetKnowledgeManagerExportItems(KBModel kbModel, IKnowledgeManagerImport memoryImport, IEnumerable<IExportItem> objects)
        {
            foreach (IExportItem item in memoryImport.Resolve(objects))
            {
                yield return item;
            }
        }

        public IDictionary<IExportItem, IExportItem> Items
        {
            get { return _items; }
        }
    }

#endif
    #endregion
}
