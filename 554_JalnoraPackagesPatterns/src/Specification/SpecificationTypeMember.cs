/*
 * Abstract base for the members of a SpecificationType, serialized by XmlSerializer with only Name
 * as an attribute. The parent type and inheritance status are set internally rather than
 * serialized. PatternDefinition and Specification are reached through ParentType, so they need it
 * to be assigned.
 */
using System;
using System.Xml.Serialization;

using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Specification
{
	public abstract class SpecificationTypeMember
	{
	    private string m_Name = String.Empty;
		[XmlAttribute("Name")]
        public string Name 
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        [XmlIgnore]
        public PatternDefinition PatternDefinition { get { return this.Specification.PatternDefinition; } }

        [XmlIgnore]
        public SpecificationRoot Specification
        {
            get { return this.ParentType.Specification; }
        }

        private SpecificationType m_ParentType;
        [XmlIgnore]
		public SpecificationType ParentType
		{
			get { return m_ParentType; }
            internal set { m_ParentType = value; }
		}

		private InheritanceStatus m_Status;
		[XmlIgnore]
		public InheritanceStatus Status
		{
			get { return m_Status; }
			internal set { m_Status = value; }
		}

		public override string ToString()
		{
			// Uses Messages.Unknown for the type name when no parent is assigned.
			return Messages.FormatSpecTypeMemberString(this.ParentType != null ? this.ParentType.Name : Messages.Unknown, this.GetType().Name, this.Name);
		}

        protected SpecificationTypeMember() { }

        protected internal abstract SpecificationTypeMember Clone(SpecificationType parent);
	}
}
