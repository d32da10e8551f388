using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Interfaces;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.Patterns.Objects
{
   [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Not needed.")]
   public partial class PatternInstanceElement : IXPathNavigable, IPatternXPathNavigable, IMetadataKBObject
   {
      private readonly string m_Name;
      private readonly PatternBasePart m_Part;
      private readonly SpecificationType m_Specification;
      private                         PatternInstanceElement m_Parent;
      private                         PatternInstanceElementAttributes m_AttributeValues;
      private                         PatternInstanceElementChildren m_Children;
      private                         PatternInstanceElementObjects m_GeneratedObjects;
      private                         WeakReference m_KeyValue;
      public const                    string IS_SERIALIZATION_PROPNAME = "PatternInstanceElementIsSerializing";
      public const                    string IS_UNDOING_PROPNAME       = "PatternInstanceElementIsUndoing";
      private                         bool m_Serializing               = false;
      private                         bool m_Deserializing             = false;

      /// <summary>
      ///  Constructs a pattern instance element.
      /// </summary>
      /// <param name="part">The instance part this element belongs to.</param>
      /// <param name="name">The element name.</param>
      /// <param name="specification">The element specification description.</param>
      /// <param name="parent">The parent element.</param>
      public PatternInstanceElement(PatternBasePart part, string name, SpecificationType specification, PatternInstanceElement parent) : this(part, name, specification, parent, null) { }

      public PatternInstanceElement(PatternBasePart part, string name, SpecificationType specification, PatternInstanceElement parent, string attFrom)
      {
         m_Name               = name;
         m_Part               = part;
         m_Parent             = parent;
         m_Specification      = specification;
         m_Parent             = parent;
         m_GeneratedObjects   = new PatternInstanceElementObjects(this);

         Initialize(attFrom);
      }

      /// <summary>
      /// Resets the properties of this object.
      /// </summary>
      public void Initialize()
      {
         Initialize(null);
      }
      private void Initialize(string attFrom)
      {
         // Handlers on the old collections are detached before they are replaced, so a discarded
         // collection no longer reaches this element's change handlers and raises no commands for
         // it.
         if (m_Children != null)
            m_Children.DataChanged -= Children_DataChanged;
         if (m_AttributeValues != null)
            m_AttributeValues.PropertyValueChanged -= AttributeValues_PropertyValueChanged;
         // Children and attributes are rebuilt empty on every call, so Initialize drops any loaded
         // state. attFrom is passed only to the attribute collection.
         m_Children           = new PatternInstanceElementChildren(this);
         m_AttributeValues    = new PatternInstanceElementAttributes(this, attFrom);

         m_AttributeValues.PropertyValueChanged += AttributeValues_PropertyValueChanged;
         m_Children.DataChanged += Children_DataChanged;
      }

      /// <summary>
      /// The pattern instance this element belongs to.
      /// </summary>
      public PatternBase Instance
      {
         get { return InstancePart.PatternInstance; }
      }

      /// <summary>
      /// The instance part this element belongs to.
      /// </summary>
      public PatternBasePart InstancePart
      {
         [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1", Justification = "Parameter is validated at PartManager.AddInstance().")]
         get { return m_Part; }
      }

      /// <summary>
      /// Element Name
      /// </summary>
      [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Packages.Patterns.Design.PatternInstanceElement.set_Name(System.String)", Justification = "Part of .NET framework entry.")]
      public string Name
      {
         get { return m_Name; }
      }

      /// <summary>
      /// This name will be used as owner of properties stored in a <see cref="PropertyWrapper"/>.
      /// </summary>
      public string PropertyTitle
      {
         get
         {
            // A specification's non-empty title overrides the element name.
            if (!string.IsNullOrEmpty(Specification.PropertyTitle))
               return Specification.PropertyTitle;
            return m_Name;
         }
      }

      /// <summary>
      /// Specified Element Type
      /// </summary>
      public string Type
      {
         get { return Specification.Name; }
      }

      /// <summary>
      /// Returns the objects generated from this element.
      /// </summary>
      internal PatternInstanceElementObjects Objects
      {
         get { return m_GeneratedObjects; }
      }

      /// <summary>
      /// Returns the element caption.
      /// </summary>
      public override string ToString()
      {
         return Caption;
      }

      /// <summary>
      /// Current element caption as it is displayed in the pattern structure tree.
      /// </summary>
      public string Caption
      {
         get
         {
            string captionFormat     = Specification.CaptionFormat;
            string captionParameters = Specification.CaptionParameters;

            // Without parameters the format text is returned as is. With parameters an empty
            // result falls back to "<Name>", so a blank caption never shows.
            if (captionFormat != string.Empty)
            {
               if (captionParameters != string.Empty)
               {
                  // Parameters are semicolon-separated attribute names. Each one is mapped to its
                  // property bag name before the lookup.
                  string[] parameterArray = captionParameters.Split(';');

                  for (int i = 0; i < parameterArray.Length; ++i)
                  {
                     parameterArray[i] = Attributes.AttributeNameToPropertyBagName(parameterArray[i]);
                  }

                  string captionValue = string.Format(CultureInfo.CurrentCulture, captionFormat, Attributes.GetStringValues(parameterArray));

                  if (captionValue == string.Empty)
                  {
                     captionValue = string.Format(CultureInfo.CurrentCulture, "<{0}>", Name);
                  }

                  return captionValue;
               }
               return captionFormat;
            }
            return Name;
         }
      }

      /// <summary>
      /// List of children elements of this element.
      /// </summary>
      public PatternInstanceElementChildren Children
      {
         get { return m_Children; }
      }

      /// <summary>
      /// List of attribute values of this element.
      /// </summary>
      public PatternInstanceElementAttributes Attributes
      {
         get { return m_AttributeValues; }
      }

      /// <summary>
      /// SpecificationType for this element.
      /// </summary>
      public SpecificationType Specification
      {
         get { return m_Specification; }
      }

      /// <summary>
      /// ChildSpecification object describing the specification of this element.
      /// </summary>
      public SpecificationChildElement ChildSpecification
      {
         get
         {
            if (Parent == null)
               return null;
            return Parent.Specification.FindChildElement(Name);
         }
      }

      /// <summary>
      /// The parent element.
      /// </summary>
      public PatternInstanceElement Parent
      {
         [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1", Justification = "Parameter is validated at PartManager.AddInstance().")]
         [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Microsoft.Packages.Simple.Patterns.Design.PatternInstanceElement", Justification = "Adds the element to the new parent.")]
         get { return m_Parent; }
         
         internal set { m_Parent = value; }
      }

      /// <summary>
      /// Moves this element, and all of its children, to a given parent.
      /// </summary>
      /// <param name="newParent">The parent to move the element to.</param>
      public void MoveElement(PatternInstanceElement newParent)
      {
         // The element is removed from its old parent before the change command is raised and
         // added to the new parent only after it. Between these steps it is in neither child list.
         // The Contains check lets a move go ahead when the element was never listed under its old
         // parent. A null old parent throws here, so a root element cannot be moved.
         if (m_Parent.Children.Contains(this))
         {
            m_Parent.Children.RemoveElement(this);
         }
         PatternInstanceElement oldParent = m_Parent;
         m_Parent = newParent;
         InstancePart.OnInstanceChanged(new ChangeParentCommand(this, oldParent, newParent));
         m_Parent.Children.AddElement(this);
      }

      /// <summary>
      /// A key value to use to address this element. Returns null if the corresponding specification does not have a key.
      /// </summary>
      internal object KeyValue
      {
         get
         {
            if (Specification.KeyAttribute == null)
            {
               return null;
            }

            object value;

            // The key is cached through a weak reference, so the cache never keeps the value
            // alive. A collected target, or a null key attribute value, falls through and re-reads
            // the attribute each time.
            if (m_KeyValue != null)
            {
               value = m_KeyValue.Target;
               if (value != null)
                  return value;
            }

            value = Attributes[Specification.KeyAttributeName];
            m_KeyValue = new WeakReference(value);
            return value;
         }
      }

      internal string KeyValueString
      {
         get
         {
            // An element whose specification has no key yields an empty string, not null.
            if (Specification.KeyAttribute != null)
            {
               return Specification.KeyAttribute.GetValueString(this);
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// The element's index.
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This member does not return a fixed value each time it is called.")]
      public int Index
      {
         get
         {
            if (Parent != null)
            {
               return Parent.Children.IndexOf(this);
            }
            return 0;
         }
      }

      /// <summary>
      /// The element's depth level in the hierarchy.
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This member does not return a fixed value each time it is called.")]
      public int Depth
      {
         get
         {
            if (Parent != null)
            {
               // Depth is computed recursively up to the root, so the root is 0 and its children
               // are 1.
               return Parent.Depth+1;
            }
            return 0;
         }
      }

      /// <summary>
      /// Returns the next element to this one from siblings or parents.
      /// </summary>
      /// <returns>The next element or null of it doesn't exist.</returns>
      public PatternInstanceElement GetNextElement()
      {
         // This is a pre-order walk. It returns the first child if there is one. Otherwise it
         // climbs through ancestors to the first one that has a next sibling. It returns null at
         // the end of the tree.
         if (Children.Count > 0)
         {
            return Children[0];
         }

         for (PatternInstanceElement element = this; element != null; element = element.Parent)
         {
            if (element.GetSibling() != null)
            {
               return element.GetSibling();
            }
         }
         return null;
      }

      /// <summary>
      /// Returns the next sibling for this element or null if it doesn't exist.
      /// </summary>
      private PatternInstanceElement GetSibling()
      {
         // Index is a linear search in the parent's list and is evaluated twice here.
         if (Parent != null && Parent.Children.Count > (Index + 1))
         {
            return Parent.Children[Index + 1];
         }
         return null;
      }

      #region Event handlers
      private void AttributeValues_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
      {
         InstancePart.OnInstanceChanged(new ChangeAttributeValueCommand(this, e.Name, e.OldValue, e.Value));
         // Any attribute change may alter the key attribute, so the cached key is dropped and
         // re-read on the next access.
         m_KeyValue = null;
      }

      private void Children_DataChanged(object sender, EventArgs e)
      {
      }
      #endregion

      /// <summary>
      /// Determines whether this element can be dragged and moved to another position in the browser, and whether it can be dragged to create a copy.
      /// </summary>
      /// <returns>True if the element can be dragged; false otherwise.</returns>
      public bool CanBeReordered()
      {
         // Reordering needs a parent and either a multiple child specification or a parent whose
         // children are of mixed type.
         return (Parent != null && ((ChildSpecification != null && ChildSpecification.Multiple) || Parent.Specification.ChildrenType == ChildrenType.Mixed));
      }

      /// <summary>
      /// Determines whether this element in particular, and all of its children, can be omitted on the generation or applying phase.
      /// </summary>
      /// <returns>True if the element can be omitted; false otherwise.</returns>
      public bool CanBeDeleted()
      {
         if (Parent != null)
         {
            // The root can never be deleted. Under a parent the child specification is assumed
            // present. Only multiple or optional children go on to the CanDeleteIf condition.
            if (ChildSpecification.Multiple || ChildSpecification.Optional)
            {
               return ChildSpecification.CheckConditionCanDeleteIf(this);
            }
         }

         return false;
      }

      /// <summary>
      /// Calculates the value to initialize Attributes and Preferences.
      /// </summary>
      internal void InitializeFrom(SpecificationTypeInitialization specInit, KBObject sourceObject)
      {
         // The reference property receives the source object itself. Each mapped pair copies a
         // property of the source into an attribute. Pairs run after it, so a pair with the same
         // key overwrites it.
         if (!string.IsNullOrEmpty(specInit.ReferenceProperty))
         {
            Attributes[specInit.ReferenceProperty] = sourceObject;
         }

         foreach (KeyValuePair<string, string> pair in specInit.Properties)
         {
            Attributes[pair.Key] = sourceObject[pair.Value];
         }
      }

      #region Serialization implementation
      internal bool Serializing
      {
         get { return m_Serializing; }
      }
      internal bool Deserializing
      {
         get { return m_Deserializing; }
      }

      /// <summary>
      /// Saves an XML representation with an initial head element.
      /// </summary>
      /// <param name="element">The xml element to add this element to.</param>
      /// <param name="format">The serialization format.</param>
      public void ToXml(XmlElement element, SerializationFormat format)
      {
         ToXml(element, format, new PatternCustomSerialization());
      }

      internal void ToXml(XmlElement element, SerializationFormat format, IPatternCustomSerialization helper)
      {
         // The allowed formats are checked before the helper null check, so an invalid format wins
         // over a null helper. FORMATS_TO_XML has Legacy and ExportRefsAsGuids, which FromXml does
         // not accept.
         if (Array.IndexOf(FORMATS_TO_XML, format) == -1)
         {
            throw new PatternException(Messages.FormatInvalidSerializationFormat(format));
         }

         if (helper == null)
         {
            throw new ArgumentNullException("helper");
         }

         // The flag is cleared in the finally block, so an exception from the helper or a
         // collection cannot leave the element stuck in serializing state.
         m_Serializing  = true;
         try
         {
            helper.BeginElement(this, element);

            // Serialize the attribute values
            m_AttributeValues.ToXml(element, format, helper);

            // Serialize the children
            m_Children.ToXml(element, format, helper);

            // Serialize the generated objects info
            m_GeneratedObjects.ToXml(element, format);

            // Use custom serialization handler to load an alternative XML
            helper.EndElement(this, element);
         }
         finally
         {
            m_Serializing = false;
         }
      }

      /// <summary>
      /// Loads an XML representation with an initial head element.
      /// </summary>
      /// <param name="element">The xml element to load this element from.</param>
      /// <param name="format">The serialization format.</param>
      public void FromXml(XmlElement element, SerializationFormat format)
      {
         if (Array.IndexOf(FORMATS_FROM_XML, format) == -1)
         {
            throw new PatternException(Messages.FormatInvalidSerializationFormat(format));
         }

         // The XML element name must equal this element's name. A mismatch is refused before any
         // state is touched.
         if (element.Name != Name) //mismatch
         {
            throw new PatternException(Messages.FormatDeserializationElementMismatch(element.Name, Name));
         }

         m_Deserializing = true;

         try
         {
            // Deserialize the attribute values
            m_AttributeValues.FromXml(element, format);

            // Deserialize the children
            m_Children.FromXml(element, format);

            // Deserialize the generated objects
            m_GeneratedObjects.FromXml(element, format);
         }
         finally
         {
            // Cleared on every exit, even a failed one, because attribute values may have been
            // replaced during the load and a cached key from before it would be stale.
            m_KeyValue = null;
            m_Deserializing = false;
         }
      }
      #endregion

      #region Utility methods

      /// <summary>
      /// Clones the element.
      /// </summary>
      public PatternInstanceElement CreateClone(PatternInstanceElement parent)
      {
         // Cloning serializes to XML and reads it back in Internal format, so the copy holds only
         // what that format writes. The parent must not be null, because its InstancePart is read.
         XmlDocument xd = new XmlDocument();
         XmlElement xe = xd.CreateElement(Name);
         ToXml(xe, SerializationFormat.Internal);
         PatternInstanceElement clon = new PatternInstanceElement(parent.InstancePart, m_Name, m_Specification, parent);
         clon.FromXml(xe, SerializationFormat.Internal);
         return clon;
      }

      /// <summary>
      /// Converts this whole element into an XML string using an indented formatting.
      /// </summary>
      /// <param name="format">The serialization format</param>
      /// <returns>A string containing XML data, <see cref="String.Empty"/> if it can't be done.</returns>
      internal string ToXmlString(SerializationFormat format)
      {
         return ToXmlString(format, new XmlWriterSettings
                                    {
                                       Indent = true,
                                    });
      }

      internal string ToXmlString(SerializationFormat format, XmlWriterSettings settings)
      {
         using (StringWriter writer = new StringWriter())
         {
            ToXmlStream(writer, format, settings);
            return writer.ToString();
         }
      }

      internal void ToXmlStream(TextWriter writer, SerializationFormat format, XmlWriterSettings settings)
      {
         XmlDocument xd = new XmlDocument();
         XmlElement xe = xd.CreateElement(Name);

         ToXml(xe, format);
         xd.AppendChild(xe);

         using (XmlWriter xw = XmlWriter.Create(writer, settings))
         {
            xd.Save(xw);
         }
      }

      /// <summary>
      /// Converts this whole element into an XML string using an indented formatting.
      /// </summary>
      /// <returns>A string containing XML data, <see cref="String.Empty"/> if it can't be done.</returns>
      public string ToXmlString()
      {
         return ToXmlString(SerializationFormat.ImportExport);
      }

      internal bool ValidateData(OutputMessages output, IPatternValidator validator)
      {
         return Attributes.ValidateData(output, validator) && Children.ValidateData(output, validator);
      }

      internal IEnumerable<EntityReference> GetReferences()
      {
         return GetReferences(null);
      }

      internal IEnumerable<EntityReference> GetReferences(Func<PatternInstanceElement, SpecificationAttribute, bool> isAttributeDefault)
      {
         // This predicate is used only when isAttributeDefault is given. Specified reference
         // attributes that hold a value defer to that callback. Properties with no matching
         // specification fall back to the attribute collection's own default check.
         Func<PatternInstanceElementAttributes, Property, bool> isPropertyDefault = (PatternInstanceElementAttributes elementAttributes, Property property) =>
         {
            SpecificationAttribute spec = Specification.TryFindAttribute(Attributes.PropertyBagNameToAttributeName(property.Name));
            if (spec != null)
            {
               // Find those properties equal to the corresponding specification's default value and
               // are reference properties.
               return spec.IsReferenceType() && property.Value != null && isAttributeDefault(this, spec);
            }
            else
            {
               return elementAttributes.IsPropertyDefault(property.Name);
            }
         };

         // References of this element come first, then each child's references in child order,
         // depth first. Evaluation is lazy because of yield.
         foreach (EntityReference reference in PropertyReferences.GetReferences(Instance.Model, Instance.Key, Attributes, isAttributeDefault != null ? isPropertyDefault : null))
         {
            yield return reference;
         }
         foreach (PatternInstanceElement child in Children)
         {
            foreach (EntityReference reference in child.GetReferences(isAttributeDefault))
	         {
               yield return reference;
	         }
         }
      }
      #endregion

      #region XPath
      /// <summary>
      /// Path of the element in the instance, based on the pattern.
      /// </summary>
      public string Path
      {
         get { return BuildPath(true); }
      }

      /// <summary>
      /// Path of the element in the instance, based on the current instance.
      /// </summary>
      public string InternalPath
      {
         get { return BuildPath(false); }
      }

      // format {[{key}],[index]}
      internal string BuildPath(bool useKeyValues)
      {
         List<string> li = BuildPathList(useKeyValues);

         // The path is rooted. For example, ["Pattern","Item[2]"] becomes "/Pattern/Item[2]".
         return "/" + string.Join("/", li.ToArray());
      }

      internal List<string> BuildPathList(bool useKeyValues)
      {
         List<string> li = new List<string>();

         string name = Name;
         if (Parent != null)
         {
            li.InsertRange(0, Parent.BuildPathList(useKeyValues));

            // Only multiple children need a qualifier, because single children are unique by name.
            // The key form is used when a key value exists. Otherwise a one-based position among
            // same-named siblings is used, as XPath requires. For example, the third child named
            // Item gives "Item[3]".
            if (ChildSpecification.Multiple)
            {
               if (useKeyValues && KeyValue != null)
               {
                  string keyValue = XPathUtils.ToLiteral(KeyValueString);
                  name += string.Format(CultureInfo.InvariantCulture, "[@{0}={1}]", Specification.KeyAttribute.Name, keyValue);
               }
               else
               {
                  //returns the index rather than the key value (will be used at XPathNavigator to select a pattern part, like in CloneFrom)
                  int i = -1;
                  // i starts at -1 and counts same-named siblings up to and including this
                  // element, so the first match gives 0, which is written as 1.
                  foreach (PatternInstanceElement part in Parent.Children)
                  {
                     if (part.Name == Name)
                     {
                        i++;
                     }

                     if (part == this)
                     {
                        break;
                     }
                  }

                  // i stays -1 only if this element is not found under its name in the parent's
                  // children. In that case no index is added.
                  if (i >= 0)
                  {
                     name += string.Format(CultureInfo.InvariantCulture, "[{0}]", i + 1);
                  }
               }
            }
         }

         li.Add(name);

         return li;
      }

      /// <summary>
      /// Returns a collection of element with a specified specification. This is used from PatternInstanceXPathNavigator.
      /// </summary>
      public IEnumerable<PatternInstanceElement> SelectElements(SpecificationChildElement type)
      {
         foreach (PatternInstanceElement child in Children)
         {
            if (child.Name == type.Name)
            {
               yield return child;
            }
         }
      }

      /// <summary>
      /// Returns the elements that match the specified XPATH expression.
      /// </summary>
      /// <param name="xpath">Path which gets the corresponding PatternInstanceElement</param>
      /// <returns>The matching elements</returns>
      /// <exception cref="System.ArgumentNullException">xpath is null</exception>
      /// <exception cref="XPathException">xpath is invalid</exception>
      /// <example><code language="cs">
      /// PatternInstanceElement element = PatternInstance.SelectSingleElement("/Pattern/SubPattern[@Guid=1234]");
      /// </code></example>
      public IBaseCollection<PatternInstanceElement> SelectElements(string xpath)
      {
         return PatternInstanceXPathNavigator.SelectElements(this, xpath);
      }
      public PatternInstanceElement SelectSingleElement(string xpath)
      {
         XPathNavigator navigator = CreateNavigator();
         XPathNavigator xpnav = navigator.SelectSingleNode(xpath);
         return PatternInstanceXPathNavigator.SelectSingleElement(this,xpath);
      }

      /// <summary>
      /// Returns a XPathNavigator to select elements through XPATH expressions
      /// </summary>
      public XPathNavigator CreateNavigator()
      {
         return new PatternInstanceXPathNavigator(this);
      }

      PatternDefinition IPatternXPathNavigable.Pattern
      {
         get { return Instance.Definition; }
      }

      KBModel IPatternXPathNavigable.Model
      {
         get { return Instance.Model; }
      }

      #endregion

      #region IMetadataKBObject
      internal static PatternInstanceElement FromPropertyBag(IPropertyBag bag)
      {
         // This returns the element only when the bag is a PropertyManager owned by an attribute
         // collection. Anything else, including null, gives null.
         if (bag != null && bag is PropertyManager)
         {
            PropertyManager dict = (PropertyManager)bag;
            PatternInstanceElementAttributes attributes = dict.Owner as PatternInstanceElementAttributes;
            if (attributes != null)
            {
               return attributes.Element;
            }
         }

         return null;
      }
      #endregion

      private static readonly SerializationFormat[]                FORMATS_TO_XML    = new SerializationFormat[] { SerializationFormat.Clipboard, SerializationFormat.ImportExport, SerializationFormat.Internal, SerializationFormat.Legacy, SerializationFormat.ExportRefsAsGuids };
      private static readonly SerializationFormat[]                FORMATS_FROM_XML  = new SerializationFormat[] { SerializationFormat.Clipboard, SerializationFormat.ImportExport, SerializationFormat.Internal };

   }
}
