/*
 * Describes one element type of a specification: its attributes, child elements, initialization
 * rules, caption, key attribute, icon and optional base type. Inheritance is applied by AfterLoad.
 * It copies the base type's members into this type marked as inherited, and a member of this type
 * with the same name replaces the copy and is marked as new. The icon, the base type and the list
 * of derived types are computed on first access and kept. Lookups come in three forms: Try methods
 * return null, Find methods throw PatternDefinitionException, and Has methods return a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Drawing;
using Jalnora.Common.Helpers.Generics;
using System.IO;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Definition;

namespace Jalnora.Packages.Patterns.Specification
{
	public sealed class SpecificationType
	{
		private string m_Name = "";
		private string m_BaseTypeName = "";
		private bool m_CustomAttributes;
		private string m_CustomAttributesFrom = "";
		private string m_CaptionFormat = "";
		private string m_CaptionParameters = "";
		private string m_KeyAttributeName = "";
		private string m_IconFilename = "";
		private ChildrenType m_ChildrenType;
		private SpecificationAttribute[] m_Attributes = new SpecificationAttribute[0];
		private SpecificationChildElement[] m_ChildrenElements = new SpecificationChildElement[0];
		private SpecificationTypeInitialization[] m_Initialization = new SpecificationTypeInitialization[0];
		private Icon m_Icon;

		private SpecificationType m_BaseType;
		private List<SpecificationType> m_DerivedTypes;

		private SpecificationRoot m_Specification;
		[XmlIgnore]
		public PatternDefinition PatternDefinition
		{
			get { return this.Specification.PatternDefinition;}
		}

		[XmlIgnore]
		public SpecificationRoot Specification
		{
			get { return m_Specification; }
			internal set
			{
				// Setting the specification also makes this type the parent of every attribute and
				// child element currently in its arrays.
				m_Specification = value;
                foreach (SpecificationAttribute attribute in this.Attributes)
                {
                    attribute.ParentType = this; 
                }
                foreach (SpecificationChildElement childElement in this.ChildrenElements)
                {
                    childElement.ParentType = this;
                } 
			}
		}

		[XmlAttribute("Name")]
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		[XmlAttribute("BaseType")]
		public string BaseTypeName
		{
			get { return m_BaseTypeName; }
			set { m_BaseTypeName = value; }
		}

		[XmlAttribute("CustomAttributes")]
		public bool CustomAttributes
		{
			get { return m_CustomAttributes; }
			set { m_CustomAttributes = value; }
		}

		[XmlAttribute("CustomAttributesFrom")]
		public string CustomAttributesFrom
		{
			get { return m_CustomAttributesFrom; }
			set { m_CustomAttributesFrom = value; }
		}

		[XmlAttribute("Caption")]
		public string CaptionFormat
		{
			get { return m_CaptionFormat; }
			set { m_CaptionFormat = value; }
		}

		[XmlAttribute("CaptionParameters")]
		public string CaptionParameters
		{
			get { return m_CaptionParameters; }
			set { m_CaptionParameters = value; }
		}

		[XmlAttribute("KeyAttribute")]
		public string KeyAttributeName
		{
			get { return m_KeyAttributeName; }
			set { m_KeyAttributeName = value; }
		}

		[XmlAttribute("Icon")]
		public string IconFilename
		{
			get { return m_IconFilename; }
			set { m_IconFilename = value; }
		}

        [XmlAttribute("IconResource")]
        public string IconResource { get; set; }

        [XmlAttribute("PropertyTitle")]
        public string PropertyTitle { get; set; }

		[XmlAttribute("ChildrenType")]
		public ChildrenType ChildrenType
		{
			get { return CalculateChildrenType(); }
			set { m_ChildrenType = value; }
		}

		private ChildrenType CalculateChildrenType()
		{
			// An explicit value from XML wins. Otherwise more than one repeating child gives
			// Mixed: two Multiple children give Mixed, while one Multiple and three single
			// children give Sequence.
			if (this.m_ChildrenType != ChildrenType.Unspecified)
				return this.m_ChildrenType;
			
			int countOfMultiple = 0;
			foreach (SpecificationChildElement child in this.ChildrenElements)
			{
				if (child.Multiple)
					countOfMultiple++;
			}
			return (countOfMultiple > 1) ? ChildrenType.Mixed : ChildrenType.Sequence;
		}

		[XmlArray("Attributes")]
		[XmlArrayItem(typeof(SpecificationAttribute), ElementName="Attribute")]
		public SpecificationAttribute[] Attributes
		{
			get { return m_Attributes;}
			set { m_Attributes = value;}
		}

		[XmlArray("ChildrenElements")]
		[XmlArrayItem(typeof(SpecificationChildElement), ElementName="ChildElement")]
		public SpecificationChildElement[] ChildrenElements
		{
			get { return m_ChildrenElements;}
			set { m_ChildrenElements = value;}
		}

		[XmlArray("Initialization")]
		[XmlArrayItem(typeof(SpecificationTypeInitialization), ElementName="InitializationFrom")]
		public SpecificationTypeInitialization[] Initialization
		{
			get { return m_Initialization;}
			set { m_Initialization = value;}
		}

		[XmlIgnore]
		public SpecificationAttribute KeyAttribute
		{
			get
			{
				// An empty name means no key attribute; a name that matches no attribute makes
				// FindAttribute throw.
				if (this.KeyAttributeName != string.Empty)
					return this.FindAttribute(this.KeyAttributeName);
				return null;
			}
		}

        [XmlIgnore]
        public IEnumerable<SpecificationAttribute> UniqueIdAttributes
        {
            get
            {
                // Deferred query, so it scans Attributes again each time it is enumerated.
                return this.Attributes.Where(a => SpecTypeMapper.IsUniqueId(a.Type));
            }
        }

		public bool HasAttribute(string name)
		{
			return TryFindAttribute(name) != null;
		}

		public SpecificationAttribute FindAttribute(string name)
		{
            SpecificationAttribute result = TryFindAttribute(name);
			if (result == null)
			{
				throw new PatternDefinitionException(Messages.FormatSpecAttributeNotFound(name, this.Name));
			}
			return result;
		}

        public SpecificationAttribute TryFindAttribute(string name)
        {
            // Returns the first attribute whose name matches exactly, or null.
            return Array.Find(this.Attributes, att => att.Name == name);
        }

		public bool HasChildElement(string name)
		{
			return TryFindChildElement(name) != null;
		}

		public SpecificationChildElement FindChildElement(string name)
		{
            SpecificationChildElement result = TryFindChildElement(name);
			if (result == null)
			{
				throw new PatternDefinitionException(Messages.FormatSpecChildNotFound(name, this.Name));
			}
			return result;
		}

        public SpecificationChildElement TryFindChildElement(string name)
        {
            return Array.Find(this.ChildrenElements, child => child.Name == name);
        }

		[XmlIgnore]
		public Icon Icon
		{
			get
			{
				// The icon is cached only when loading produces one; after a failure or a missing
				// file, later accesses try again.
				if (m_Icon == null)
				{
					if (IconFilename != string.Empty)
					{
						try
						{
							if (!string.IsNullOrEmpty(this.IconResource))
							{
								// When IconResource is set, IconFilename is loaded from that
								// resource rather than from disk.
								m_Icon = new Architecture.Common.GxResourceManager(this.IconResource).LoadIcon(this.IconFilename);
							}
							else
							{
								string iconPath = Path.Combine(PatternDefinition.DefinitionBasePath, IconFilename);
								if (File.Exists(iconPath))
								{
									// The loaded file icon is disposed after ResizeIconDPI has
									// produced the cached copy.
									using (Icon icon = new Icon(iconPath))
									{
										this.m_Icon = GdiHelper.ResizeIconDPI(icon);
									}
								}
							}
						}
						catch (Exception exception)
						{
							ExceptionManager.LogException(exception);
						}
					}
					else if (Specification.GetRootType() == this)
					{
						if (PatternDefinition.InstanceSpecification == Specification)
						{
							m_Icon = PatternDefinition.Icon;
						}
						else if (PatternDefinition.SettingsSpecification == Specification)
						{
							m_Icon = Resources.Icons.Settings;
						}
					}
				}
				return m_Icon;
			}
		}


		[XmlIgnore]
		public SpecificationType BaseType
		{
			get
			{
				// Resolved on first access through the specification and then cached; an unknown
				// base name throws.
				if (m_BaseType == null && BaseTypeName != string.Empty)
				{
					m_BaseType = this.Specification.FindSpecificationType(BaseTypeName);
				}
				return m_BaseType;
			}
		}

		public IList<SpecificationType> DerivedTypes
		{
			get
			{
				if (m_DerivedTypes == null)
				{
                    // Builds all direct and indirect subtypes by repeated passes until a pass adds
                    // nothing. For example, with C based on B and B based on A, A's set grows to
                    // include B and C, and this type itself is removed at the end. The result is
                    // cached, so types added later are not seen.
                    var modifiedInCurrentLoop = true;
                    var derivedTypes = new HashSet<SpecificationType>();
                    derivedTypes.Add(this);
                    while (modifiedInCurrentLoop)
                    {
                        modifiedInCurrentLoop = false;
                        foreach (var type in Specification.Types)
                        {
                            if (type.BaseType != null && derivedTypes.Contains(type.BaseType))
                            {
                                modifiedInCurrentLoop |= derivedTypes.Add(type);
                            }
                        }
                    }
                    derivedTypes.Remove(this);
                    m_DerivedTypes = derivedTypes.ToList();
				}
				return m_DerivedTypes;
			}
		}

		internal void AfterLoad(PatternDefinition definition)
		{
			// The BaseType getter caches m_BaseType, so a second AfterLoad skips the merge. The
			// base type runs AfterLoad first, which lets members pass down through several levels
			// of inheritance.
			if (this.m_BaseType == null && BaseTypeName != string.Empty)
			{
				BaseType.AfterLoad(definition);
				this.m_Attributes = MergeMembers(BaseType.Attributes, Attributes).ToArray();
				this.m_ChildrenElements = MergeMembers(BaseType.ChildrenElements, ChildrenElements).ToArray();
			}
		}

		private List<TMember> MergeMembers<TMember>(TMember[] baseTypeMembers, TMember[] typeMembers) where TMember : SpecificationTypeMember
		{
			// Base members are cloned so that this type owns its copies. A duplicate name among
			// base members makes Dictionary.Add throw.
			List<TMember> all = new List<TMember>();
			Dictionary<string, TMember> basicMembers = new Dictionary<string, TMember>();
			foreach (TMember baseMember in baseTypeMembers)
			{
				TMember clonedMember = (TMember)baseMember.Clone(this);
				clonedMember.Status = InheritanceStatus.Inherited;
				basicMembers.Add(clonedMember.Name, clonedMember);
				all.Add(clonedMember);
			}

			foreach (TMember member in typeMembers)
			{
				TMember baseMember;
				// For example, base [x, y] and own [y, z] give [x (Inherited), y (New), z]: the
				// own y replaces the cloned y and is added at the end.
				if (basicMembers.TryGetValue(member.Name, out baseMember))
				{
					all.Remove(baseMember);
					basicMembers.Remove(member.Name);
					member.Status = InheritanceStatus.New;
				}
				all.Add(member);
			}
			return all;
		}

        internal string PropertyDefinitionKey
        {
            get
            {
                // Produces "id:kind:name" from the definition id, the specification kind and this
                // type's name, using the invariant culture.
                return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "{0}:{1}:{2}", PatternDefinition.Id.ToString(), Specification.Kind, this.Name);
            }
        }

        internal PropDefinitionCollection PropertyDefinition { get; set; }

        [XmlIgnore]
        public Jalnora.Packages.Patterns.Custom.PatternElementCustomProperties CustomPropertyDefinition { get; set; }
	}
}
