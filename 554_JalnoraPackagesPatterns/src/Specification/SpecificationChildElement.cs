/*
 * Describes a child-element slot of a specification type: the element type it holds, whether it
 * may repeat or be left out, and XPath conditions that decide whether children can be added or
 * deleted. Clone makes per-type copies for inheritance. Condition checks run against a
 * PatternInstanceElement. A condition that throws is logged and then switched off for this object,
 * so from then on it always allows the action.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Engine;

namespace Jalnora.Packages.Patterns.Specification
{
	public sealed class SpecificationChildElement : SpecificationTypeMember
	{
		private string m_Description = string.Empty;
		private string m_Type = string.Empty;
		private bool m_Multiple;
		private bool m_Optional;
        private string m_CanAddIf = string.Empty;
        private string m_CanDeleteIf = string.Empty;
        /// <summary>
        /// Collections can be modified, and their order counts, unless the XML sets these flags to
        /// false.
        /// </summary>
        private bool m_CanModifyCollection = true;
        private bool m_OrderRelevant = true;

        /// <summary>
        /// Set by CheckCondition when the matching condition throws; once true, that condition is
        /// never evaluated again by this object.
        /// </summary>
        private bool m_CanAddIfDisabled = false;
        private bool m_CanDeleteIfDisabled = false;

		protected internal override SpecificationTypeMember Clone(SpecificationType parent)
		{
            SpecificationChildElement clone = XmlSerializer<SpecificationChildElement>.Clone(this);
			clone.ParentType = parent;
			return clone;
		}

		[XmlAttribute("Description")]
		public string Description
		{
			// An empty description falls back to Name with its first letter upper-cased, for
			// example "items" becomes "Items". An empty Name stays empty.
			get { return (m_Description != string.Empty) ? m_Description : 
				((Name.Length > 0) ? Name.Substring(0, 1).ToUpper() + Name.Substring(1):Name);}
			set { m_Description = value;}
		}

		[XmlAttribute("ElementType")]
		public string Type
		{
			get { return m_Type;}
			set { m_Type = value;}
		}

		[XmlAttribute("Multiple")]
		public bool Multiple
		{
			get { return m_Multiple;}
			set { m_Multiple = value;}
		}

		[XmlAttribute("Optional")]
		public bool Optional
		{
			get { return m_Optional;}
			set { m_Optional = value;}
		}

        [XmlAttribute("CanAddIf")]
        public string CanAddIf
        {
            get { return m_CanAddIf; }
            set { m_CanAddIf = value; }
        }

        [XmlAttribute("CanDeleteIf")]
        public string CanDeleteIf
        {
            get { return m_CanDeleteIf; }
            set { m_CanDeleteIf = value; }
        }

        [XmlAttribute("CanModifyCollection")]
        public bool CanModifyCollection
        {
            get { return m_CanModifyCollection; }
            set { m_CanModifyCollection = value; }
        }

        [XmlAttribute("OrderRelevant")]
        public bool OrderRelevant
        {
            get { return m_OrderRelevant; }
            set { m_OrderRelevant = value; }
        }

		[XmlIgnore]
		public SpecificationType SpecificationType
		{
			// Looked up by name in the owning specification on every access, and throws
			// PatternDefinitionException when no type has that name.
			get { return this.Specification.FindSpecificationType(this.Type);}
		}

        internal bool CheckConditionCanAddIf(PatternInstanceElement element)
        {
            return CheckCondition(element, CanAddIf, ref m_CanAddIfDisabled);
        }

        internal bool CheckConditionCanDeleteIf(PatternInstanceElement element)
        {
            return CheckCondition(element, CanDeleteIf, ref m_CanDeleteIfDisabled);
        }

        private bool CheckCondition(PatternInstanceElement element, string condition, ref bool isDisabled)
        {
            // No condition means the action is allowed.
            if (string.IsNullOrEmpty(condition))
            {
                return true;
            }
            if (isDisabled)
            {
                return true;
            }
            try
            {
                // The condition is treated as an XPath relative to the element; it allows the
                // action only when it selects an element.
                PatternInstanceElement result = XPathHelper.SelectElement(element, condition);
                return result != null;
            }
            catch (Exception e)
            {
                DebugOutput.Log(Messages.FormatConditionOrExpressionDisabled(Name, condition), e);
                // Set through the ref parameter so the failing condition is skipped on all later
                // calls and the action is allowed.
                isDisabled = true;
                return true;
            }
        }
	}
}
