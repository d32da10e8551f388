/*
 * Abstract base for an import item backed by one XML element. The constructor stores the element's
 * outer XML compressed in Content. The Navigator property decompresses and parses it on demand, so
 * clearing the navigator frees memory and the next access rebuilds it. Model, BaseModel and Import
 * work only after PrepareImport supplies a non-null import model, and throw before that. Many
 * IExportItem members are fixed stubs here, while version data, saving, restoring and cloning are
 * left to subclasses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Compression;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Packages.KnowledgeManager.Helpers;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal abstract class EntityItem : ExportItemBase, IExportItem, IDisposable
    {
        protected KBComposableEntityDescriptor m_Descriptor = null;
        private KBModel m_Model;
        private KBModel m_BaseModel;
        private IKnowledgeManagerImport m_Import;
        readonly Guid m_Type;
        readonly string m_Name;
        XPathNavigator m_Navigator;
        OutputMessages m_OutputMessages;
        KBObjectStatus m_KMWStatus = KBObjectStatus.Unchanged;

        /// <summary>
        /// Reads name and guid from the reader's current element before the other constructor
        /// consumes that element.
        /// </summary>
        protected EntityItem(XmlReader navig, Guid type, KMFileInfo kminfo) :
            this(navig, type, navig.GetAttribute("name"), navig.GetAttribute("guid"), kminfo)
        {
        }

        /// <summary>
        /// A missing or empty guid gives Guid.Empty; otherwise the text must parse as a Guid.
        /// Attributes are read before ReadOuterXml, which moves the reader past the element. The
        /// description is then read through Navigator, which builds itself from the Content just
        /// set.
        /// </summary>
        protected EntityItem(XmlReader navig, Guid type, string name, string guid, KMFileInfo kminfo)
        {
            m_Type = type;
            m_Name = name;
            Guid = string.IsNullOrEmpty(guid) ? Guid.Empty : new Guid(guid);
            if (navig != null)
            {
                ReadAllAttributes(navig);
                string data = navig.ReadOuterXml();
                Content = Compressor.CompressString(data);
                string description = Navigator.GetAttribute("description", string.Empty);
                if (!string.IsNullOrEmpty(description))
                {
                    ObjectDescription = description;
                }
            }
            ImportFileInfo = kminfo;
        }

        /// <summary>
        /// Created on first read, so callers always get an instance. Assigning null makes the next
        /// read create a fresh one.
        /// </summary>
        public OutputMessages InternalOutput
        {
            get
            {
                if (m_OutputMessages == null)
                    m_OutputMessages = new OutputMessages();

                return m_OutputMessages;
            }
            set
            {
                m_OutputMessages = value;
            }
        }

        /// <summary>
        /// On first access this decompresses Content, parses it into an XPathDocument and moves to
        /// the first child, which is the stored element. The result is cached until the setter
        /// clears it.
        /// </summary>
        protected internal XPathNavigator Navigator
        {
            get
            {
                if (m_Navigator == null)
                {
                    var reader = new StringReader(Compressor.DecompressString(Content));

                    var xpathDoc = new XPathDocument(reader);
                    m_Navigator = xpathDoc.CreateNavigator();
                    m_Navigator.MoveToFirstChild();
                }
                return m_Navigator;
            }
            internal set 
            {
                m_Navigator = value;
            }
        }

        protected byte[] Content { get; set; }

        /// <summary>
        /// Model, BaseModel and Import throw InvalidOperationException until PrepareImport has run.
        /// The explicit IExportItem.BaseModel returns the field directly and may return null
        /// instead.
        /// </summary>
        internal KBModel Model
        {
            get
            {
                if (m_Model == null)
                {
                    throw new InvalidOperationException(Resources.Messages.PrepareImportNotCalled);
                }
                return m_Model;
            }
        }

        protected internal KBModel BaseModel
        {
            get
            {
                if (m_BaseModel == null)
                {
                    throw new InvalidOperationException(Resources.Messages.PrepareImportNotCalled);
                }
                return m_BaseModel;
            }
        }

        KBModel IExportItem.BaseModel
        {
            get { return m_BaseModel; }
        }

        internal IKnowledgeManagerImport Import
        {
            get
            {
                if (m_Import == null)
                {
                    throw new InvalidOperationException(Resources.Messages.PrepareImportNotCalled);
                }
                return m_Import;
            }
        }

        public abstract bool IsActive(KBModel model);

        protected virtual string TypeName
        {
            get { return Messages.Unknown; }
        }

        public virtual string GetFullName()
        {
            return string.Format("{0} '{1}'", TypeName, ObjectName);
        }

        /// <summary>
        /// True only when the import options ask for KB information and the item's status is still
        /// Unchanged.
        /// </summary>
        public virtual bool MustImport()
        {
            return Import.Options.GetPropertyValue<bool>("ImportKBInformation") && Status == KBObjectStatus.Unchanged;
        }
        
        public Jalnora.Common.Mode ExportItemMode
        {
            get { return Mode.NoChange; }
        }

        /// <summary>
        /// A null importModel leaves all three fields as they were, so the guarded accessors keep
        /// throwing if this was the first call.
        /// </summary>
        public void PrepareImport(KBModel importModel, KBModel baseModel, IKnowledgeManagerImport import)
        {
            if (importModel != null)
            {
                m_Model = importModel;
                m_BaseModel = baseModel;
                m_Import = import;
            }
        }
        
        public QualifiedName QualifiedName
        {
            get { return new QualifiedName(Type, ObjectName); }
        }

        public string ObjectName
        {
            get { return m_Name; }
        }

        public string DisplayName
        {
            get { return m_Name; }
        }

        public Guid Type
        {
            get { return m_Type; }
        }
        
        /// <summary>
        /// Built once from a property-bag view of this item and cached in m_Descriptor.
        /// </summary>
        public virtual KBComposableEntityDescriptor Descriptor
        {
            get
            {
                if (m_Descriptor == null)
                {
                    ExportItemAsPropertyBag bag = new ExportItemAsPropertyBag(this);
                    m_Descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(Type, bag);
                }
                return m_Descriptor;
            }
        }

        public Guid Guid
        {
            get;
            protected set;
        }

        /// <summary>
        /// Read through GetAttributeValue under the name parentGuid. The method's success result is
        /// not checked.
        /// </summary>
        public Guid ParentGuid
        {
            get 
            {
                Guid guid;
                this.GetAttributeValue<Guid>("parentGuid", out guid);
                return guid;
            }
        }
        
        public virtual string Checksum
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// Returns the import model's key, not a key belonging to this item.
        /// </summary>
        public EntityKey GetOrCreateKey()
        {
            if (m_Model == null)
            {
                throw new InvalidOperationException(Messages.PrepareImportNotCalled);
            }
            return m_Model.Key;
        }

        public KBObjectStatus Status
        {
            get { return m_KMWStatus; }
            set { m_KMWStatus = value; }
        }

        public IOutputMessages Output
        {
            get { return InternalOutput; }
        }

        public KMFileInfo ImportFileInfo
        {
            get;
            private set;
        }

        public virtual KBObject Object 
        {
            get
            {
                return null;
            }
        }
        
        public bool IsCloned
        {
            get { return false; }
        }

        public abstract int VersionId
        {
            get;
        }

        public abstract DateTime? LastUpdate
        {
            get;
        }

        public new abstract DateTime? VersionDate
        {
            get;
        }

        public ExportItemOperation BaseOperation { get; set; }
        public string ObjectDescription { get; private set; }

        public abstract void Save();

        public abstract void Restore();

        public abstract bool IsNull();

        public abstract bool IsFullLoaded();

        public abstract IExportItem Clone();

        public abstract EntityKey Key { get; }

        public UpdateConflict GetUpdateConflict()
        {
            return UpdateConflict.None;
        }

        public bool MetadataOnly
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public bool IsComposedBy(Guid keyTypes, IEnumerable<int> keys)
        {
            return false;
        }

        /// <summary>
        /// Answers only for items of the built-in Model type, reading the property from the XML
        /// against a clone of the import model. Any other type gets default(T) and false.
        /// </summary>
        public bool GetPropertyValue<T>(string propName, out T value)
        {
            if (Type == EntityType.BuiltInType.Model)
            {
                KBModel tmpModel = Model.Clone();
                return KBObject_KMFuncs.ReadPropertyValue<T>(Navigator, tmpModel, propName, out value);
            }
            value = default(T);
            return false;
        }

        /// <summary>
        /// Only drops the cached navigator. Content stays, so Navigator rebuilds on the next
        /// access.
        /// </summary>
        public void Dispose()
        {
            Navigator = null;
        }
    }
}
