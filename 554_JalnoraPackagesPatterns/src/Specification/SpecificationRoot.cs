/*
 * Acts as the root of a deserialized specification document, holding its name, version, root
 * element and type names, and the array of element types. After XmlSerializer builds it, AfterLoad
 * binds the pattern definition and kind, then lets each type merge in members from its base type.
 * CreateEmpty builds a placeholder with one type named "Instance". Setting PatternDefinition
 * assigns this root to every current type, and each type then sets itself as parent of its
 * members; this linking reaches only the types already in Types.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Packages.Patterns.Definition;

namespace Jalnora.Packages.Patterns.Specification
{
	[XmlRoot("Pattern", Namespace = "http://schemas.example/Patterns/InstanceSpecification/v1.0", 
        IsNullable=false)]
	public sealed class SpecificationRoot
	{
		private string m_Name = "";
		private string m_Version = "";
		private string m_RootElement = "";
		private string m_RootType = "";
		private SpecificationType[] m_Types = new SpecificationType[0];
		private bool m_IsEmpty;
		
		private PatternDefinition m_PatternDefinition;
		private SpecificationKind m_Kind;

		[XmlIgnore]
		public PatternDefinition PatternDefinition
		{
			get {return m_PatternDefinition;}
			// The back-links are written only for types present when the setter runs, so Types
			// must be filled before PatternDefinition is set.
			internal set 
			{ 
				m_PatternDefinition = value; 
				foreach (SpecificationType type in this.Types)
				{
					type.Specification = this;
				}
			}
		}

		[XmlIgnore]
		internal SpecificationKind Kind
		{
			get { return m_Kind; }
			private set { m_Kind = value; }
		}
		
		[XmlAttribute("Name")]
		public string Name
		{
			get { return m_Name;}
			set { m_Name = value;}
		}
        
		[XmlAttribute("Version")]
		public string VersionName
		{
			get { return m_Version;}
			set { m_Version = value;}
        }

		[XmlAttribute("RootElement")]
		public string RootElement
		{
			get { return m_RootElement;}
			set { m_RootElement = value;}
		}

		[XmlAttribute("RootType")]
		public string RootType
		{
			get { return m_RootType;}
			set { m_RootType = value;}
		}

		[XmlArray("ElementTypes")]
		[XmlArrayItem(typeof(SpecificationType), ElementName="ElementType")]
		public SpecificationType[] Types
		{
			get { return m_Types;}
			set { m_Types = value;}
		}

		[XmlIgnore]
		public Version Version 
		{
			// Parsed from the stored string on every access; nothing is cached.
			get { return VersionString.Parse(this.m_Version); }
		}

		public SpecificationType GetRootType()
		{
			return FindSpecificationType(this.RootType);
		}

		public SpecificationType FindSpecificationType(string name)
		{
			// Linear search that returns the first type whose name matches exactly. It never
			// returns null and throws PatternDefinitionException when no type has that name.
			foreach (SpecificationType item in Types)
			{
				if (item.Name == name)
					return item;
			}
			throw new PatternDefinitionException(Messages.FormatSpecTypeNotFound(name, this.Name));
		}

		[XmlIgnore]
		public bool IsEmpty
		{
			get { return m_IsEmpty;}
			private set { m_IsEmpty = value;}
		}

		internal static SpecificationRoot CreateEmpty(PatternDefinition definition, SpecificationKind kind)
		{
			SpecificationRoot root = new SpecificationRoot();
			// Types is still empty here, so this assignment links no types.
			root.PatternDefinition = definition;
			root.Name = definition.Name;
			root.Kind = kind;
			SpecificationType element = new SpecificationType();
			element.Name = "Instance";
			element.CaptionFormat = Messages.FormatInstanceElementCaption(definition.Description);
			root.RootElement = element.Name;
			root.RootType = element.Name;
			root.Types = new SpecificationType[] {element};
			root.IsEmpty = true;
			// Assigned again now that Types holds the "Instance" type, so that type gets its
			// Specification and its members get their parent.
			root.PatternDefinition = definition;
			return root;
		}

        internal void AfterLoad(PatternDefinition definition, SpecificationKind kind)
        {
            // Setting PatternDefinition first gives every type its Specification, which
            // type.AfterLoad needs to resolve its base type by name.
            this.PatternDefinition = definition;
            this.Kind = kind;
            foreach (SpecificationType type in Types)
            {
                type.AfterLoad(definition);
            }
        }
	}
}
