/*
 * Holds a pattern instance's data as a tree of PatternInstanceElement objects whose root is
 * rebuilt from the instance's specification. Data comes in through DeserializeDataFrom, ReadFrom
 * and Import. Each of these resets the root and then calls ReadDataFrom, which may run a version
 * adapter before and after loading the XML. Data goes out through SerializeDataTo, ToXmlDocument
 * and the nested Kmw serializer. Edits are reported through OnInstanceChanged, and ExecuteUpdate
 * wraps an action in before/after events. Validation, reference collection, indexing and a theme
 * class check before save all read the same element tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.Patterns.Objects
{
    public abstract class PatternBasePart : KBObjectPart, IXPathNavigable, IPatternXPathNavigable, IIndexable
    {
        /// <summary>
        /// Replaced with a new object each time InitializeRootElement runs, so element references
        /// taken before a reload point into the discarded tree.
        /// </summary>
        private PatternInstanceElement m_RootElement;

        /// <summary>
        /// Set only when older data is kept unconverted; null means PatternVersion reports the
        /// specification's version.
        /// </summary>
        private Version m_ReadVersion;

        /// <summary>
        /// Names of the values the Kmw serializer writes; k_PatternVersion is also the header
        /// attribute read by DeserializeDataFrom and Import.
        /// </summary>
        private const string k_PatternId = "Pattern";
        private const string k_PatternVersion = "Version";

        /// <summary>
        /// Consulted only when the stored data is older than the specification, and by
        /// ShouldSkipConversion.
        /// </summary>
        protected abstract IPatternVersionAdapter GetDataVersionAdapter();
        /// <summary>
        /// May return null; ReadDataFrom null-checks the result before using it.
        /// </summary>
        protected abstract IPatternUpdateProcess GetDataUpdateProcess();
        /// <summary>
        /// May return null, in which case ValidateData checks only the elements.
        /// </summary>
        protected abstract IPatternValidator GetValidator();

        /// <summary>
        /// Builds the root at once, so RootElement has a value before any data is read.
        /// </summary>
        public PatternBasePart(PatternBase patternBase, Guid partType): base(partType, patternBase)
        {
            InitializeRootElement();
        }

        internal void InitializeRootElement()
        {
            InitializeRootElement(this.PatternInstance.Specification);
        }

        private void InitializeRootElement(SpecificationRoot specification)
        {
            m_RootElement = new PatternInstanceElement(this, specification.RootElement, specification.GetRootType(), null);
        }

        public PatternBase PatternInstance
        {
            get
            {
                // Uses as, so a non-PatternBase owner yields null and Definition or Specification
                // then throw.
                return KBObject as PatternBase;
            }
        }

        public PatternDefinition Definition
        {
            get { return PatternInstance.Definition; }
        }

        public SpecificationRoot Specification
        {
            get { return PatternInstance.Specification; }
        }

        [KmwElement(Name = "Data", Type = KmwElementType.Custom, CustomSerializerType = typeof(KmwPatternPartSerializer))]
        public virtual PatternInstanceElement RootElement
        {
            get
            {
                return m_RootElement;
            }
        }

        public Version PatternVersion
        {
            get
            {
                // Example: data stored at 1.2 with a 1.5 specification and conversion skipped
                // reports 1.2; converted or never-read data reports 1.5.
                return m_ReadVersion ?? this.Specification.Version;
            }
        }

        internal IEnumerable<PatternInstanceElement> AllElements()
        {
            return AllElements(RootElement);
        }

        /// <summary>
        /// Lazy pre-order depth-first walk; nested iterators make each item cost grow with the tree
        /// depth.
        /// </summary>
        private static IEnumerable<PatternInstanceElement> AllElements(PatternInstanceElement from)
        {
            yield return from;
            foreach (var e in from.Children.SelectMany(c => AllElements(c)))
                yield return e;
        }

        public IBaseCollection<PatternInstanceElement> SelectElements(string xpath)
        {
            return PatternInstanceXPathNavigator.SelectElements(this, xpath);
        }

        public PatternInstanceElement SelectSingleElement(string xpath)
        {
            return PatternInstanceXPathNavigator.SelectSingleElement(this, xpath);
        }

        public XPathNavigator CreateNavigator()
        {
            return new PatternInstanceXPathNavigator(this.PatternInstance);
        }

        PatternDefinition IPatternXPathNavigable.Pattern
        {
            get { return this.Definition; }
        }

        protected byte[] SerializeDocument(XmlDocument document)
        {
            return Jalnora.Common.Helpers.Convert.ToByteArray(document);
        }

        /// <summary>
        /// Clears the header's attributes and children first, then writes the Version attribute and
        /// one child named after the root in Internal format; a null header writes nothing and
        /// returns false.
        /// </summary>
        protected bool SerializeDataTo(XmlElement header)
        {
            if (header != null)
            {
                header.RemoveAll();

                XmlAttribute versionAttribute = header.OwnerDocument.CreateAttribute(k_PatternVersion);
                versionAttribute.Value = PatternVersion.ToString();
                header.Attributes.Append(versionAttribute);

                XmlElement element = header.OwnerDocument.CreateElement(RootElement.Name);
                RootElement.ToXml(element, SerializationFormat.Internal);
                header.AppendChild(element);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets the root even when the header is null, so a false result leaves an empty tree
        /// rather than the previous data.
        /// </summary>
        protected bool DeserializeDataFrom(XmlElement header)
        {
            // ReadDataFrom requires a previously initialized RootElement
            this.InitializeRootElement();

            if (header != null)
            {
                XmlAttribute versionAttribute = header.GetAttributeNode(k_PatternVersion);
                // A missing Version attribute falls back to VersionString.ZeroString.
                Version version = VersionString.Parse(versionAttribute != null ? versionAttribute.Value : VersionString.ZeroString);

                // Only the first child is read; it is cast to XmlElement, so a non-element first
                // node throws.
                if (header.FirstChild != null)
                {
                    // The read runs in a cache scope that excludes this instance, and the scope
                    // ends when the using block exits, even if ReadDataFrom throws.
                    using (new ScopedModelObjectCache(CacheOptions.Exclude(this.PatternInstance)))
                    {
                        return ReadDataFrom((XmlElement)header.FirstChild, version, SerializationFormat.Internal);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike DeserializeDataFrom, it ignores ReadDataFrom's result and always marks the part
        /// explicitly modified.
        /// </summary>
        public static void ReadFrom(PatternBasePart part, XmlDocument document, Version version, SerializationFormat format)
        {
            part.InitializeRootElement();
            part.ReadDataFrom(document.DocumentElement, version, format);
            part.SetModeModified(Modification.ModeExplicit, null);
        }

        private bool ReadDataFrom(XmlElement partDataRoot, Version version, SerializationFormat format)
        {
            // Copies the input into a private document so that adapters can rewrite it without
            // touching the caller's XML.
            XmlDocument partData = new XmlDocument();
            partData.AppendChild(partData.ImportNode(partDataRoot, true));

            IPatternVersionAdapter qualifier = null;
            // Conversion is considered only for strictly older data; equal or newer data is read
            // as it is.
            if (version < this.Specification.Version)
            {
                if (ShouldSkipConversion)
                {
                    // only set if we are skipping conversion, so that upgrading
                    // the pattern has the expected effect
                    m_ReadVersion = version;
                }
                else
                {
                    qualifier = GetDataVersionAdapter();
                    m_ReadVersion = null;
                }
            }

            if (qualifier != null)
            {
                // The adapter receives a wrapper carrying the serialization format, so it can tell
                // Internal reads from ImportExport or Legacy ones.
                PatternBaseData patternData = new PatternBaseData(this.PatternInstance);
                patternData.SerializationFormat = format;
                qualifier.ConvertBeforeRead(patternData, partData, version, this.Specification.Version);
            }

            // The query runs from the document node, so it matches only when the document element
            // carries the root's name; otherwise nothing is loaded and false is returned.
            XmlElement elementSource = (XmlElement)partData.SelectSingleNode(RootElement.Name);
            if (elementSource != null)
            {
                RootElement.FromXml(elementSource, format);
                // Runs after FromXml, so the adapter sees the loaded instance, not just the XML.
                if (qualifier != null)
                    qualifier.ConvertAfterRead(this.PatternInstance, partData, version, this.Specification.Version);

                IPatternUpdateProcess updateProcess = GetDataUpdateProcess();
                // Runs after every successful load, whether or not a conversion ran.
                updateProcess?.UpdateObject(this.PatternInstance);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Example: a hosted KB without ForceConversion whose adapter is not a bootstrapper gives
        /// true. The same case with a bootstrapper that handles the skip gives false, so conversion
        /// runs.
        /// </summary>
        public bool ShouldSkipConversion
        {
            get
            {
                // only for GX Server KBs
                if (!KBPropertiesHelper.IsHostedKB(this.Model.KB) || this.PatternInstance.ForceConversion)
                {
                    return false;
                }

                var bootstrapper = GetDataVersionAdapter() as IPatternVersionAdapterBootstrapper;
                return bootstrapper == null || !bootstrapper.HandlesDorveLiaConversionSkip;
            }
        }

        /// <summary>
        /// Reads a pattern part from an XPathNavigator representing an exported pattern (PatternInstance KB Object)
        /// </summary>
        internal static void Import(PatternBasePart part, XPathNavigator partNavigator, ImportOptions options)
        {
            // Proceeds only if the first child element is named Data, the element that
            // KmwPatternPartSerializer writes; otherwise the part is left untouched.
            if (partNavigator.MoveToChild(XPathNodeType.Element) && partNavigator.Name == "Data")
            {
                Version version = VersionString.Parse(partNavigator.GetAttribute(k_PatternVersion, string.Empty));
                XmlDocument partData = new XmlDocument();
                // The navigator's string value, which the serializer writes as the root's XML
                // text, is parsed as a new document.
                partData.LoadXml(partNavigator.ToString());

                PatternBasePart.ReadFrom(part, partData, version, SerializationFormat.ImportExport);
            }
        }

        public override bool ValidateData(OutputMessages output)
        {
            IPatternValidator patternValidator = GetValidator();

            // The validator is also passed down to the element checks.
            bool isValid = RootElement.ValidateData(output, patternValidator);

            bool isValidPart = true;
            if (patternValidator != null)
                isValidPart = patternValidator.Validate(this.PatternInstance, output);

            // Non-short-circuit & makes the part-level validator run even when element validation
            // failed, so all messages are collected.
            return isValid & isValidPart;
        }

        public override IEnumerable<EntityReference> GetPartReferences()
        {
            return RootElement.GetReferences();
        }

        public XmlDocument ToXmlDocument()
        {
            return ToXmlDocument(new PatternCustomSerialization());
        }

        public XmlDocument ToXmlDocument(IPatternCustomSerialization helper)
        {
            XmlDocument document = new XmlDocument();
            XmlElement element = document.CreateElement(this.RootElement.Name);
            this.RootElement.ToXml(element, SerializationFormat.Legacy, helper);
            document.AppendChild(element);

            return document;
        }

        public event EventHandler<InstanceChangedEventArgs> InstanceChanged;

        public bool SilenceChanges { get; set; }

        /// <summary>
        /// When SilenceChanges is set, the part is neither marked modified nor notified. When
        /// PreserveMode is locked, the part is still marked modified, but InstanceChanged is not
        /// raised.
        /// </summary>
        public void OnInstanceChanged(IOperation operation)
        {
            if (this.SilenceChanges)
            {
                return;
            }

            this.SetModeModified(Modification.ModeExplicit, null);

            if (!this.PreserveMode.Locked)
            {
                if (InstanceChanged != null)
                    InstanceChanged(this, new InstanceChangedEventArgs(this.PatternInstance, operation));
            }
        }

        public event EventHandler<MacroChangeEventArgs> BeforeExecuteUpdate;

        public event EventHandler<MacroChangeEventArgs> AfterExecuteUpdate;

        /// <summary>
        /// After runs in finally, so it fires with the same args even when a Before handler or the
        /// action throws; a throwing Before handler skips the action.
        /// </summary>
        public void ExecuteUpdate(string description, Action action)
        {
            MacroChangeEventArgs eventArgs = new MacroChangeEventArgs(this.PatternInstance, description);
            try
            {
                BeforeExecuteUpdate?.Invoke(this, eventArgs);
                action.Invoke();
            }
            finally
            {
                AfterExecuteUpdate?.Invoke(this, eventArgs);
            }
        }

        /// <summary>
        /// Base work runs first; the theme class check then runs on every save.
        /// </summary>
        protected internal override void BeforeSaveKBObject()
        {
            base.BeforeSaveKBObject();

            EnsureThemeClassReferencesConsistency();
        }

        #region IIndexable
        IndexableContent IIndexable.Content
        {
            get { return new PatternIndexableContent(this); }
        }

        IContentAnalyzer IIndexable.Analyzer
        {
            // No analyzer is supplied; the content is plain text from PatternIndexableContent.
            get { return null; }
        }
        #endregion IIndexable

        public event EventHandler BeforeElementPropertyChange;
        public event EventHandler AfterElementPropertyChange;

        #region Look for changes in element properties

        /// <summary>
        /// Removes every handler currently attached to BeforeElementPropertyChange, working from a
        /// snapshot of the list; After handlers are kept.
        /// </summary>
        public void ReleaseAllBeforeEvents()
        {
            Delegate[] invocationList = BeforeElementPropertyChange?.GetInvocationList() ?? new Delegate[0];
            foreach (var item in invocationList)
            {
                BeforeElementPropertyChange -= (EventHandler)item;
            }
        }
        internal void OnBeforeElementPropertyChange()
        {
            if (BeforeElementPropertyChange != null)
                BeforeElementPropertyChange(this, EventArgs.Empty);
        }
        internal void OnAfterElementPropertyChange()
        {
            if (AfterElementPropertyChange != null)
                AfterElementPropertyChange(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Breadth-first walk over every element, despite the queue's name.
        /// </summary>
        public void EnsureThemeClassReferencesConsistency()
        {
            // iterate pattern instance, foreach element that has ThemeClassType attributes, do a CheckReferencesConsistency
            Queue<PatternInstanceElement> stack = new Queue<PatternInstanceElement>();
            stack.Enqueue(this.RootElement);
            while (stack.Any())
            {
                PatternInstanceElement element = stack.Dequeue();
                foreach (PropertyManager.PropertySpecDescriptor propertyDescriptor in element.Attributes.GetPropertiesDescriptors())
                {
                    // Property bag names differ from specification attribute names, so each one is
                    // mapped before the lookup.
                    string attributeName = element.Attributes.PropertyBagNameToAttributeName(propertyDescriptor.Name);
                    SpecificationAttribute attr = element.Specification.TryFindAttribute(attributeName);

                    // Properties with no matching specification attribute, or with non-theme-class
                    // types, are skipped.
                    if (attr != null && attr.IsThemeClassType())
                    {
                        ThemeClassReferenceList.EnsureThemeClassReferencesConsistency(element.Attributes.GetProperty(propertyDescriptor.Name), null, null);
                    }
                }

                foreach (PatternInstanceElement child in element.Children)
                {
                    stack.Enqueue(child);
                }
            }
        }

        KBModel IPatternXPathNavigable.Model
        {
            get { return this.Model; }
        }

        /// <summary>
        /// Writes a Data element carrying the definition id, the version and the root's
        /// ImportExport XML string, which is the shape that Import reads back.
        /// </summary>
        private class KmwPatternPartSerializer : KmwElementSerializer
        {
            public override bool Serialize(object container, string property, Type type,
                object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
            {
                PatternBasePart part = (PatternBasePart)container;

                writer.WriteStartElement("Data");
                writer.WriteValue(default(KmwElementType), PatternBasePart.k_PatternId, part.Definition.Id);
                writer.WriteValue(default(KmwElementType), PatternBasePart.k_PatternVersion, part.PatternVersion);

                writer.WriteValue(KmwElementType.Custom, null, part.RootElement.ToXmlString(SerializationFormat.ImportExport));
                writer.WriteEndElement(); //Data
                return true;
            }
        }

    }

    /// <summary>
    /// Raised by OnInstanceChanged; it carries the instance and the operation that changed it.
    /// </summary>
    public class InstanceChangedEventArgs : EventArgs
    {
        public InstanceChangedEventArgs(PatternBase instance, IOperation changeOperation)
        {
            this.Instance = instance;
            this.ChangeOperation = changeOperation;
        }

        public PatternBase Instance { get; }
        public IOperation ChangeOperation { get; }
    }

    /// <summary>
    /// Shared by BeforeExecuteUpdate and AfterExecuteUpdate for one ExecuteUpdate call.
    /// </summary>
    public class MacroChangeEventArgs : EventArgs
    {
        public MacroChangeEventArgs(PatternBase instance, string description)
        {
            this.Instance = instance;
            this.Description = description;
        }

        public PatternBase Instance { get; }
        public string Description { get; }
    }
}
