/*
 * Holds a pattern's definition as read by LoadFrom, the only path to an instance since the
 * constructor is private. LoadFrom fills the identity attributes, the resource, object, file,
 * append and property-definition collections, the parent types, and the specification and
 * implementation file names, then loads custom types from a separate file. Costly parts
 * (specifications, implementation object, parent descriptors, icon) are built on first access and
 * cached. Every relative file name is combined with the folder of the definition file. Equality
 * and hashing use only Id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework.References;
using Messages = Jalnora.Packages.Patterns.Resources.Messages;

namespace Jalnora.Packages.Patterns.Definition
{
    public class PatternDefinition
    {
        private string m_Publisher;
        private string m_CodeGenPublisher;
        private string m_IconFilename;
        private string m_IconResource;
        private System.Drawing.Icon m_Icon;
        private bool m_HideApplyPatternOnInstance;
        private string m_InstanceNameFormat;
        private string m_SettingsName;
        private string m_InstanceSpecificationFilename;
        private string m_SettingsSpecificationFilename;
        private SpecificationRoot m_InstanceSpecification;
        private SpecificationRoot m_SettingsSpecification;
        private string m_DefaultSettingsFilename;
        private string m_PatternImplementationAssembly;
        private IPatternImplementation m_PatternImplementation;
        private List<string> m_ParentTypes;
        private List<KBObjectDescriptor> m_ParentTypeDescriptors;
        private readonly List<Guid> m_AdditionalParts;
        private readonly Dictionary<string, PatternCustomTypeDefinition> m_CustomTypes;
        private readonly BaseCollection<PatternResource> m_Resources;
        private readonly BaseCollection<PatternObject> m_Objects;
        private readonly BaseCollection<PatternFile> m_Files;
        private readonly BaseCollection<PatternAppend> m_Appends;
        private readonly BaseCollection<PatternPropertyDefinition> m_PropertyDefinitions;

        /// <summary>
        /// Marker value in the ParentObject list meaning the pattern has no parent; it is skipped
        /// when resolving descriptors and makes IsParented false.
        /// </summary>
        internal const string PARENT_TYPE_NONE = "(None)";

        /// <summary>
        /// True unless the specification type was registered through SetNonCacheableType;
        /// registrations only add, so a type once marked stays non-cacheable.
        /// </summary>
        public virtual bool IsReusableSpecification(SpecificationType specification)
        {
            return !m_NonCacheableItems.Contains(specification);
        }

        public void SetNonCacheableType(SpecificationType type)
        {
            m_NonCacheableItems.Add(type);
        }

        /// <summary>
        /// These defaults hold unless the matching element exists and parses; ReadBool and ReadEnum
        /// leave the value untouched otherwise.
        /// </summary>
        private bool m_AllowAutoUpdate = true;
        private bool m_ShouldApplyInDorveLia = true;
        private bool m_AllowParallelProcessing = true;
        private bool m_AllowRefreshInstances = true;
        private ReferenceType m_ReferenceSameInstance = ReferenceType.Weak;
        private ReferenceType m_ReferenceDifferentInstance = ReferenceType.Weak;
        private HashSet<SpecificationType> m_NonCacheableItems = new HashSet<SpecificationType>();
        private ReferenceType m_ReferenceExternal = ReferenceType.Weak;

        /// <summary>
        /// LoadFrom overwrites this with the ModuleInterfaceType attribute, and
        /// XmlElement.GetAttribute returns an empty string, not this default, when the attribute is
        /// absent; TypeDefinitionFlags is handled the same way from TypeDescriptorFlags.
        /// </summary>
        internal string ModuleInterfaceType { get; private set; } = "None";

        internal string TypeDefinitionFlags { get; private set; } = "Default";

        private PatternDefinition()
        {
            m_Resources = new BaseCollection<PatternResource>();
            m_Objects = new BaseCollection<PatternObject>();
            m_Files = new BaseCollection<PatternFile>();
            m_Appends = new BaseCollection<PatternAppend>();
            m_AdditionalParts = new List<Guid>();
            m_CustomTypes = new Dictionary<string, PatternCustomTypeDefinition>();
            m_PropertyDefinitions = new BaseCollection<PatternPropertyDefinition>();
            // Category starts as the default pattern category and is replaced only when the root
            // has a non-empty Category attribute.
            Category = PatternCategory.Id;
        }

        public string DefinitionFile { get; private set; }

        public string DefinitionBasePath
        {
            get { return Path.GetDirectoryName(DefinitionFile); }
        }

        public string Publisher
        {
            get { return m_Publisher ?? "Unknown"; }
        }

        public string CodeGenPublisher
        {
            // m_CodeGenPublisher is assigned only when the attribute exists, so without it this
            // falls back to Publisher.
            get { return m_CodeGenPublisher ?? Publisher; }
        }

        public Guid Id { get; private set; }

        public Guid Category { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public string DefaultName { get; private set; }

        public Version Version { get; private set; }

        public bool AllowAutoUpdate
        {
            get { return m_AllowAutoUpdate; }
        }

        public bool ShouldApplyInDorveLia
        {
            get { return m_ShouldApplyInDorveLia; }
        }

        public bool HideApplyPatternOnInstance
        {
            get { return m_HideApplyPatternOnInstance; }
        }

        public bool AllowParallelProcessing
        {
            get { return m_AllowParallelProcessing; }
        }

        public bool AllowRefreshInstances
        {
            get { return m_AllowRefreshInstances; }
        }

        public bool Apply { get; private set; }

        /// <summary>
        /// Built from the Id in the default Guid format, e.g. "Apply:" followed by the 36-character
        /// hyphenated Guid.
        /// </summary>
        internal string ApplyPatternPropertyName
        {
            get { return "Apply:" + Id.ToString(); }
        }

        internal bool IsCallable { get; private set; }

        internal bool HasTranslatableProperties { get; private set; }

        /// <summary>
        /// A pattern is specifiable when at least one of its objects is a component.
        /// </summary>
        internal bool IsSpecifiable
        {
            get { return Objects.Any(po => po.IsComponent); }
        }

        public IBaseCollection<PatternResource> Resources
        {
            get { return m_Resources; }
        }

        public IBaseCollection<PatternObject> Objects
        {
            get { return m_Objects; }
        }

        internal IEnumerable<PatternObject> GlobalObjects
        {
            get { return Objects.FindAll(patternObject => patternObject.Global); }
        }

        public IBaseCollection<PatternFile> Files
        {
            get { return m_Files; }
        }

        public IBaseCollection<PatternAppend> Appends
        {
            get { return m_Appends; }
        }

        public IBaseCollection<PatternPropertyDefinition> PropertyDefinitions
        {
            get { return m_PropertyDefinitions; }
        }

        /// <summary>
        /// Requires at least one parent entry and no "(None)" entry; e.g. ["(None)", "Transaction"]
        /// gives false, as does an empty list.
        /// </summary>
        internal bool IsParented
        {
            get { return m_ParentTypes.Count > 0 && !m_ParentTypes.Contains(PARENT_TYPE_NONE); }
        }

        /// <summary>
        /// Built once from the type names; the "(None)" marker and names that PackageManager cannot
        /// resolve are dropped without error. The list is cached, so a descriptor that becomes
        /// available later is not picked up.
        /// </summary>
        public IList<KBObjectDescriptor> ParentTypes
        {
            get
            {
                if (m_ParentTypeDescriptors == null)
                {
                    m_ParentTypeDescriptors = new List<KBObjectDescriptor>();
                    foreach (string parentType in m_ParentTypes)
                    {
                        if (parentType != PARENT_TYPE_NONE)
                        {
                            KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(parentType);
                            if (descriptor != null)
                                m_ParentTypeDescriptors.Add(descriptor);
                        }
                    }
                }
                return m_ParentTypeDescriptors;
            }
        }

        internal string DefaultSettingsFilename
        {
            // Returns the full path only when a name is configured and the file exists; otherwise
            // an empty string, never null.
            get
            {
                if (!string.IsNullOrEmpty(m_DefaultSettingsFilename))
                {
                    string fileName = Path.Combine(DefinitionBasePath, m_DefaultSettingsFilename);
                    if (File.Exists(fileName))
                        return fileName;
                }
                return string.Empty;
            }
        }

        public SpecificationRoot InstanceSpecification
        {
            get
            {
                // The first access reads the file; with no file name an empty root is created for
                // the kind, and a configured but missing file throws.
                if (m_InstanceSpecification == null)
                    m_InstanceSpecification = LoadSpecification(m_InstanceSpecificationFilename, SpecificationKind.Instance);
                return m_InstanceSpecification;
            }
        }

        public SpecificationRoot SettingsSpecification
        {
            get
            {
                if (m_SettingsSpecification == null)
                    m_SettingsSpecification = LoadSpecification(m_SettingsSpecificationFilename, SpecificationKind.Settings);
                return m_SettingsSpecification;
            }
        }

        private string InstanceNameFormat
        {
            get
            {
                // A configured format is used only if it contains the "{0}" placeholder; otherwise
                // "{0}_" plus Name is used, e.g. Name "WorkWith" and parent "Customer" give
                // "Customer_WorkWith".
                if (!string.IsNullOrEmpty(m_InstanceNameFormat) && m_InstanceNameFormat.IndexOf("{0}") != -1)
                    return m_InstanceNameFormat;
                return "{0}_" + Name;
            }
        }

        public string SettingsName
        {
            get
            {
                if (!string.IsNullOrEmpty(m_SettingsName))
                    return m_SettingsName;
                return Name;
            }
        }

        internal string ImplementationAssemblyFileName
        {
            get
            {
                if (!string.IsNullOrEmpty(m_PatternImplementationAssembly))
                    return Path.Combine(DefinitionBasePath, m_PatternImplementationAssembly);
                return null;
            }
        }

        public void SetInstanceEditorHelper(IPatternEditorHelper editorHelper)
        {
            PatternImplementation?.SetInstanceEditorHelper(editorHelper);
        }

        internal IPatternImplementation PatternImplementation
        {
            // The implementation is created from the configured assembly through the
            // PatternImplementation attribute. If no assembly is named or nothing is created, a
            // default PatternImplementation is used, so the result is never null and is cached
            // after the first access.
            get
            {
                if (m_PatternImplementation == null && !string.IsNullOrEmpty(m_PatternImplementationAssembly))
                {
                    string assemblyFile = Path.Combine(DefinitionBasePath, m_PatternImplementationAssembly);
                    m_PatternImplementation = AssemblyTypeFinder.CreateAssemblyObject<PatternImplementationAttribute, IPatternImplementation>(assemblyFile, Array.Empty<object>());
                }
                if (m_PatternImplementation == null)
                    m_PatternImplementation = new PatternImplementation();
                return m_PatternImplementation;
            }
        }

        internal IPatternBuildProcess GetImplementationBuildProcess()
        {
            // A null build process from the implementation is replaced by the default one, so
            // callers always get an object.
            return PatternImplementation.GetBuildProcess() ?? new PatternDefaultBuildProcess();
        }

        internal IList<Guid> AdditionalParts
        {
            get { return m_AdditionalParts; }
        }

        internal IDictionary<string, PatternCustomTypeDefinition> CustomTypes
        {
            get { return m_CustomTypes; }
        }

        public DateTime LastUpdate
        {
            // The latest UTC write time of the definition file and both specification files. A
            // specification with no file name counts as DateTime.MinValue, and a configured but
            // missing one throws GxException.
            get
            {
                DateTime definitionUpdate = File.GetLastWriteTimeUtc(DefinitionFile);
                DateTime instanceUpdate = GetSpecificationLastUpdate(m_InstanceSpecificationFilename);
                DateTime settingsUpdate = GetSpecificationLastUpdate(m_SettingsSpecificationFilename);
                return DateHelper.Maximum(new DateTime[] { definitionUpdate, instanceUpdate, settingsUpdate });
            }
        }

        public DateTime LastTemplateUpdate
        {
            // Templates whose files do not exist are skipped; with none left the result is
            // DateTime.MinValue.
            get
            {
                List<DateTime> dates = new List<DateTime>();
                foreach (string template in Templates)
                {
                    if (File.Exists(template))
                        dates.Add(File.GetLastWriteTimeUtc(template));
                }
                if (dates.Count != 0)
                    return DateHelper.Maximum(dates);
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Lazy iterator: for each object it yields the object's own template, then its parts'
        /// templates, each made absolute against the definition folder.
        /// </summary>
        private IEnumerable<string> Templates
        {
            get
            {
                foreach (PatternObject patternObject in Objects)
                {
                    if (!string.IsNullOrEmpty(patternObject.Template))
                        yield return Path.Combine(DefinitionBasePath, patternObject.Template);

                    foreach (PatternObjectPart part in patternObject.Parts)
                    {
                        if (!string.IsNullOrEmpty(part.Template))
                            yield return Path.Combine(DefinitionBasePath, part.Template);
                    }
                }
            }
        }

        public string IconFileName
        {
            get
            {
                // Empty when no icon is named or when the icon comes from a resource, since the
                // name is then not a file path.
                if (string.IsNullOrEmpty(m_IconFilename) || !string.IsNullOrEmpty(m_IconResource))
                    return string.Empty;
                return Path.Combine(DefinitionBasePath, m_IconFilename);
            }
        }

        public System.Drawing.Icon Icon
        {
            get
            {
                // Loading runs only while no icon is cached. A resource name selects the resource
                // manager, otherwise the file beside the definition is read and resized for DPI,
                // and the file icon is disposed by the using block. Failures are logged and
                // swallowed.
                if (m_Icon == null && !string.IsNullOrEmpty(m_IconFilename))
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(m_IconResource))
                        {
                            m_Icon = new GxResourceManager(m_IconResource).LoadIcon(m_IconFilename);
                        }
                        else
                        {
                            string iconFile = Path.Combine(DefinitionBasePath, m_IconFilename);
                            if (File.Exists(iconFile))
                            {
                                using (System.Drawing.Icon fileIcon = new System.Drawing.Icon(iconFile))
                                {
                                    m_Icon = GdiHelper.ResizeIconDPI(fileIcon);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.LogException(ex);
                    }
                }
                // The category icon is stored as the fallback, so a failed load is not retried on
                // later accesses.
                if (m_Icon == null)
                    m_Icon = PatternCategory.Icon;
                return m_Icon;
            }
        }

        internal ReferenceType ReferenceSameInstance
        {
            get { return m_ReferenceSameInstance; }
        }

        internal ReferenceType ReferenceDifferentInstance
        {
            get { return m_ReferenceDifferentInstance; }
        }

        internal ReferenceType ReferenceExternal
        {
            get { return m_ReferenceExternal; }
        }

        internal string ResourcesKey
        {
            // e.g. Name "WorkWith" gives "Resources:WorkWith".
            get { return string.Format("Resources:{0}", Name); }
        }

        public bool IsTunaTemplate { get; private set; }

        /// <summary>
        /// Builds a definition from an already parsed document; filename is kept as DefinitionFile
        /// so every relative path resolves against its folder.
        /// </summary>
        internal static PatternDefinition LoadFrom(string filename, XmlDocument xmlDefinition)
        {
            PatternDefinition definition = new PatternDefinition { DefinitionFile = filename };
            XmlNamespaceManager namespaceMgr = new XmlNamespaceManager(xmlDefinition.NameTable);
            XmlElement root = xmlDefinition.DocumentElement;
            // Binding "pd" to the root's namespace URI lets the XPath queries below match elements
            // in the document's namespace.
            namespaceMgr.AddNamespace("pd", root.NamespaceURI);

            // new Guid throws FormatException when the Id attribute is missing (GetAttribute gives
            // an empty string) or malformed, so loading stops here.
            definition.Id = new Guid(root.GetAttribute("Id"));
            string category = root.GetAttribute("Category");
            if (!string.IsNullOrEmpty(category))
                definition.Category = new Guid(category);

            definition.Name = root.GetAttribute("Name");
            // Root flags are true only for the exact text "true"; "True" or "1" read as false,
            // unlike the element flags read through bool.TryParse.
            definition.IsTunaTemplate = root.GetAttribute("IsTunaTemplate") == "true";
            definition.Description = root.GetAttribute("Description");
            definition.DefaultName = root.GetAttribute("DefaultName");
            definition.m_Publisher = root.GetAttribute("Publisher");
            if (root.HasAttribute("CodeGenPublisher"))
                definition.m_CodeGenPublisher = root.GetAttribute("CodeGenPublisher");
            definition.Version = VersionString.Parse(root.GetAttribute("Version"));
            definition.Apply = root.GetAttribute("Apply") == "true";
            definition.m_IconFilename = root.GetAttribute("Icon");
            definition.m_IconResource = root.GetAttribute("IconResource");
            definition.IsCallable = root.GetAttribute("Callable") == "true";
            definition.HasTranslatableProperties = root.GetAttribute("HasTranslatableProperties") == "true";
            definition.ModuleInterfaceType = root.GetAttribute("ModuleInterfaceType");
            definition.TypeDefinitionFlags = root.GetAttribute("TypeDescriptorFlags");

            definition.m_ParentTypes = new List<string>();
            // ParentObject elements with an empty Type attribute are ignored.
            foreach (XmlElement parentNode in root.SelectNodes("pd:Definition/pd:ParentObjects/pd:ParentObject", namespaceMgr))
            {
                string parentType = parentNode.GetAttribute("Type");
                if (!string.IsNullOrEmpty(parentType))
                    definition.m_ParentTypes.Add(StringCache.Get(parentType));
            }

            // Each item gets this definition as its owner while it is constructed, and items keep
            // document order.
            foreach (XmlElement resourceNode in root.SelectNodes("pd:Resources/pd:Resource", namespaceMgr))
                ((ICollection<PatternResource>)definition.Resources).Add(new PatternResource(definition, resourceNode, namespaceMgr));

            foreach (XmlElement objectNode in root.SelectNodes("pd:Objects/pd:Object", namespaceMgr))
                ((ICollection<PatternObject>)definition.Objects).Add(new PatternObject(definition, objectNode, namespaceMgr));

            foreach (XmlElement fileNode in root.SelectNodes("pd:Files/pd:File", namespaceMgr))
                ((ICollection<PatternFile>)definition.Files).Add(new PatternFile(definition, fileNode));

            foreach (XmlElement appendNode in root.SelectNodes("pd:Appends/pd:Append", namespaceMgr))
                ((ICollection<PatternAppend>)definition.Appends).Add(new PatternAppend(definition, appendNode));

            // ReadString leaves the field null when the element is absent, which the lazy
            // specification, name and implementation properties treat as not configured.
            ReadString(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:InstanceSpecification", ref definition.m_InstanceSpecificationFilename);
            ReadString(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:SettingsSpecification", ref definition.m_SettingsSpecificationFilename);
            ReadString(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:DefaultSettings", ref definition.m_DefaultSettingsFilename);
            ReadString(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:InstanceName", ref definition.m_InstanceNameFormat);
            ReadString(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:SettingsName", ref definition.m_SettingsName);
            ReadString(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:Implementation", ref definition.m_PatternImplementationAssembly);
            // bool.TryParse accepts "true" or "false" in any case; missing or unparsable text
            // keeps the field initializer's default.
            ReadBool(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:AllowAutoUpdate", ref definition.m_AllowAutoUpdate);
            ReadBool(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:HideApplyPatternOnInstance", ref definition.m_HideApplyPatternOnInstance);
            ReadBool(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:AllowParallelProcessing", ref definition.m_AllowParallelProcessing);
            ReadBool(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:AllowRefreshInstances", ref definition.m_AllowRefreshInstances);
            ReadBool(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:ShouldApplyInDorveLia", ref definition.m_ShouldApplyInDorveLia);
            ReadEnum(xmlDefinition, namespaceMgr, "pd:Pattern/pd:References/pd:SameInstance", ref definition.m_ReferenceSameInstance);
            ReadEnum(xmlDefinition, namespaceMgr, "pd:Pattern/pd:References/pd:DifferentInstance", ref definition.m_ReferenceDifferentInstance);
            ReadEnum(xmlDefinition, namespaceMgr, "pd:Pattern/pd:References/pd:External", ref definition.m_ReferenceExternal);

            foreach (XmlElement propertyNode in root.SelectNodes("pd:PropertyDefinitions/pd:PropertyDefinition", namespaceMgr))
            {
                PatternPropertyDefinition propertyDefinition = new PatternPropertyDefinition(definition, propertyNode);
                ((ICollection<PatternPropertyDefinition>)definition.PropertyDefinitions).Add(propertyDefinition);
            }

            foreach (XmlElement partNode in root.SelectNodes("pd:AdditionalParts/pd:Part", namespaceMgr))
                definition.m_AdditionalParts.Add(new Guid(partNode.InnerText));

            string customTypesFile = null;
            // Custom types load only when the element exists; the file is resolved against the
            // definition folder and must exist, or PatternDefinitionException is thrown.
            if (ReadString(xmlDefinition, namespaceMgr, "pd:Pattern/pd:Definition/pd:CustomTypeDefinitions", ref customTypesFile))
            {
                string customTypesPath = Path.Combine(definition.DefinitionBasePath, customTypesFile);
                if (!File.Exists(customTypesPath))
                    throw new PatternDefinitionException(Messages.FormatSpecificationFileNotFound(customTypesFile, customTypesPath));
                PatternCustomTypeDefinition.Load(definition, customTypesPath, definition.m_CustomTypes);
            }

            return definition;
        }

        /// <summary>
        /// Returns true whenever the node exists, even with empty text, and leaves value untouched
        /// otherwise, so callers can keep a preset default.
        /// </summary>
        internal static bool ReadString(XmlNode document, XmlNamespaceManager namespaceMgr, string xpath, ref string value)
        {
            XmlNode node = document.SelectSingleNode(xpath, namespaceMgr);
            if (node != null)
            {
                value = node.InnerText;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The value changes only when the element exists and its text parses; otherwise the
        /// caller's default stands.
        /// </summary>
        private static void ReadBool(XmlDocument document, XmlNamespaceManager namespaceMgr, string xpath, ref bool value)
        {
            string text = null;
            ReadString(document, namespaceMgr, xpath, ref text);
            bool parsed;
            if (text != null && bool.TryParse(text, out parsed))
                value = parsed;
        }

        /// <summary>
        /// Same contract as ReadBool, parsing the text through EnumHelper into the enum type.
        /// </summary>
        private static void ReadEnum<TEnum>(XmlDocument document, XmlNamespaceManager namespaceMgr, string xpath, ref TEnum value) where TEnum : struct
        {
            string text = null;
            ReadString(document, namespaceMgr, xpath, ref text);
            TEnum parsed;
            if (text != null && EnumHelper.TryParse<TEnum>(text, out parsed))
                value = parsed;
        }

        internal Guid SettingsGuid
        {
            // Derived deterministically from Id: the first field is Id.GetHashCode(), then two
            // fixed shorts, then the last 8 of the 16 bytes of Id, so the same Id always yields
            // the same SettingsGuid. This Guid constructor requires exactly 8 tail bytes.
            get
            {
                byte[] idBytes = Id.ToByteArray();
                byte[] tail = ArrayUtils.Slice<byte>(idBytes, idBytes.Length - 8);
                return new Guid(Id.GetHashCode(), (short)29320, (short)14176, tail);
            }
        }

        public PatternObject GetPatternObject(string id)
        {
            // First object whose Id matches by ordinal string equality, or null when none does.
            return Objects.FirstOrDefault(patternObject => patternObject.Id == id);
        }

        public IGxPackage GetExtensionPackage()
        {
            return PatternImplementation.GetExtensionPackage();
        }

        private SpecificationRoot LoadSpecification(string filename, SpecificationKind kind)
        {
            // No file name gives an empty specification of the requested kind rather than an
            // error.
            if (string.IsNullOrEmpty(filename))
                return SpecificationRoot.CreateEmpty(this, kind);

            string fullPath = Path.Combine(DefinitionBasePath, filename);
            // This check is outside the try block, so a missing file throws directly and is
            // neither logged nor wrapped.
            if (!File.Exists(fullPath))
                throw new PatternDefinitionException(Messages.FormatSpecificationFileNotFound(filename, fullPath));

            try
            {
                // Unknown XML nodes are reported to Serializer_UnknownNode. AfterLoad then ties
                // the result to this definition and kind, and any failure here is logged and
                // rethrown as PatternDefinitionException with the original as its inner exception.
                SpecificationRoot specification = Jalnora.Common.Helpers.Generics.XmlSerializer<SpecificationRoot>.Deserialize(fullPath, new XmlNodeEventHandler(Serializer_UnknownNode));
                specification.AfterLoad(this, kind);
                return specification;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                throw new PatternDefinitionException(Messages.FormatErrorLoadingSpecification(fullPath), ex);
            }
        }

        private void Serializer_UnknownNode(object sender, XmlNodeEventArgs e)
        {
            // Other unknown nodes are ignored; only a ChildrenOrdered value other than "Default"
            // produces a debug message.
            if (e.Name == "ChildrenOrdered" && e.Text != "Default")
                DebugOutput.Log(Messages.FormatDebugChildrenOrderedObsolete(Name), null);
        }

        /// <summary>
        /// DateTime.MinValue for an unconfigured file lets LastUpdate's maximum ignore it; a
        /// configured but missing file throws GxException.
        /// </summary>
        private DateTime GetSpecificationLastUpdate(string filename)
        {
            if (!string.IsNullOrEmpty(filename))
            {
                string fullPath = Path.Combine(DefinitionBasePath, filename);
                if (!File.Exists(fullPath))
                    throw new GxException(Messages.FormatSpecificationFileNotFound(filename, fullPath));
                return File.GetLastWriteTimeUtc(fullPath);
            }
            return DateTime.MinValue;
        }

        internal string FormatInstanceName(KBObject parentObject)
        {
            // Invariant culture keeps the result independent of the current locale; the parent
            // name fills "{0}".
            return string.Format(CultureInfo.InvariantCulture, InstanceNameFormat, parentObject.Name);
        }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            PatternDefinition other = obj as PatternDefinition;
            if (other == null)
                return false;
            // Two definitions are equal when their Ids match, whatever their other fields;
            // GetHashCode uses the same Id so hashed collections agree.
            return Id.Equals(other.Id);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
