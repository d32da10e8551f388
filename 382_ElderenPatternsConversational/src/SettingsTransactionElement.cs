/*
 * Holds six boolean switches of a "Transaction" settings element, each paired with a flag saying
 * whether it still holds its default, plus a dictionary of extra properties. LoadFrom reads every
 * switch and flag from a PatternInstanceElement of that type. SaveTo writes the extra properties
 * and then only the switches that were explicitly set, between setting and resetting a silent
 * serializing marker. A bool boxes to a non-null object, so the default flag alone decides whether
 * a switch is saved. Setters always clear the flag, even when the assigned value equals the
 * default.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Packages.Patterns;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Packages.Patterns.Objects;

namespace Elderen.Patterns.Conversational
{
	public class SettingsTransactionElement: IConversationalSettingsElement
    {
        protected string m_ElementName;
        protected IDictionary<string, Object> m_XProperties;

        private bool m_GenerateInsertFlow;
        private bool m_IsGenerateInsertFlowDefault;
        private bool m_GenerateUpdateFlow;
        private bool m_IsGenerateUpdateFlowDefault;
        private bool m_GenerateSearchFlow;
        private bool m_IsGenerateSearchFlowDefault;
        private bool m_GenerateDeleteFlow;
        private bool m_IsGenerateDeleteFlowDefault;
        private bool m_GenerateForeignFlows;
        private bool m_IsGenerateForeignFlowsDefault;
        private bool m_GenerateViews;
        private bool m_IsGenerateViewsDefault;

		public SettingsTransactionElement()
		{
			Initialize();
		}
		
		/// <summary>
		/// The insert, update, search and delete flows and views start on, and foreign flows starts
		/// off; every flag starts as default. LoadFrom calls this too, which also discards extra
		/// properties.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

			m_GenerateInsertFlow = true;
			m_IsGenerateInsertFlowDefault = true;
			m_GenerateUpdateFlow = true;
			m_IsGenerateUpdateFlowDefault = true;
			m_GenerateSearchFlow = true;
			m_IsGenerateSearchFlowDefault = true;
			m_GenerateDeleteFlow = true;
			m_IsGenerateDeleteFlowDefault = true;
			m_GenerateForeignFlows = false;
			m_IsGenerateForeignFlowsDefault = true;
			m_GenerateViews = true;
			m_IsGenerateViewsDefault = true;
        }

		public ConversationalSettings Settings
		{
			// Resolves through the parent via the settings-element interface, so Parent must be
			// set first.
			get { return ((IConversationalSettingsElement)Parent).Settings; }
        }

		private ConversationalSettings m_Parent;
		public ConversationalSettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}
		IConversationalSettingsElement IConversationalSettingsElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get	{ return m_ElementName; }
		}
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public bool GenerateInsertFlow
		{
			get { return m_GenerateInsertFlow; }
			set
			{
				m_GenerateInsertFlow = value;
				m_IsGenerateInsertFlowDefault = false;
			}
		}
		public bool GenerateUpdateFlow
		{
			get { return m_GenerateUpdateFlow; }
			set
			{
				m_GenerateUpdateFlow = value;
				m_IsGenerateUpdateFlowDefault = false;
			}
		}
		public bool GenerateSearchFlow
		{
			get { return m_GenerateSearchFlow; }
			set
			{
				m_GenerateSearchFlow = value;
				m_IsGenerateSearchFlowDefault = false;
			}
		}
		public bool GenerateDeleteFlow
		{
			get { return m_GenerateDeleteFlow; }
			set
			{
				m_GenerateDeleteFlow = value;
				m_IsGenerateDeleteFlowDefault = false;
			}
		}
		/// <summary>
		/// Example: the default is false, yet setting it to false still marks it non-default, so
		/// SaveTo then writes generateForeignFlows=false explicitly.
		/// </summary>
		public bool GenerateForeignFlows
		{
			get { return m_GenerateForeignFlows; }
			set
			{
				m_GenerateForeignFlows = value;
				m_IsGenerateForeignFlowsDefault = false;
			}
		}
		public bool GenerateViews
		{
			get { return m_GenerateViews; }
			set
			{
				m_GenerateViews = value;
				m_IsGenerateViewsDefault = false;
			}
		}
        private string m_InternalPath;
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        #region Pattern Serialization

		internal void LoadFrom(PatternInstanceElement element)
		{
            InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
            if (element.Type != "Transaction")
			{
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					this.GetType().FullName, "Transaction"));
			}

			// Resets all fields before reading, so no switch keeps a value from earlier state.
			Initialize();

			m_ElementName = element.Name;

			// Each switch is read together with its own default flag. A flag read as default keeps
			// that switch out of the next save unless a setter runs.
			m_GenerateInsertFlow = element.Attributes.GetPropertyValue<bool>("generateInsertFlow");
			m_IsGenerateInsertFlowDefault = element.Attributes.IsPropertyDefault("generateInsertFlow");
			m_GenerateUpdateFlow = element.Attributes.GetPropertyValue<bool>("generateUpdateFlow");
			m_IsGenerateUpdateFlowDefault = element.Attributes.IsPropertyDefault("generateUpdateFlow");
			m_GenerateSearchFlow = element.Attributes.GetPropertyValue<bool>("generateSearchFlow");
			m_IsGenerateSearchFlowDefault = element.Attributes.IsPropertyDefault("generateSearchFlow");
			m_GenerateDeleteFlow = element.Attributes.GetPropertyValue<bool>("generateDeleteFlow");
			m_IsGenerateDeleteFlowDefault = element.Attributes.IsPropertyDefault("generateDeleteFlow");
			m_GenerateForeignFlows = element.Attributes.GetPropertyValue<bool>("generateForeignFlows");
			m_IsGenerateForeignFlowsDefault = element.Attributes.IsPropertyDefault("generateForeignFlows");
			m_GenerateViews = element.Attributes.GetPropertyValue<bool>("generateViews");
			m_IsGenerateViewsDefault = element.Attributes.IsPropertyDefault("generateViews");
        }
        

        internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
            if (element.Type != "Transaction")
			{
                throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "Transaction"));
			}

			element.Initialize();

            // The serializing marker is set before the first attribute write and reset after the
            // last.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// arbitrary attributes
			foreach (KeyValuePair<string, object> entry in m_XProperties)
			{
				// Extra properties are always treated as non-default, so every non-null entry is
				// written before the switches.
				SaveAttribute(element, entry.Key, entry.Value, false);
			}

			// Example: if loading reported only generateViews as non-default and
			// GenerateDeleteFlow is then set to false, this save writes those two attributes and
			// leaves the other four unwritten.
			SaveAttribute(element, "generateInsertFlow", m_GenerateInsertFlow, m_IsGenerateInsertFlowDefault);
			SaveAttribute(element, "generateUpdateFlow", m_GenerateUpdateFlow, m_IsGenerateUpdateFlowDefault);
			SaveAttribute(element, "generateSearchFlow", m_GenerateSearchFlow, m_IsGenerateSearchFlowDefault);
			SaveAttribute(element, "generateDeleteFlow", m_GenerateDeleteFlow, m_IsGenerateDeleteFlowDefault);
			SaveAttribute(element, "generateForeignFlows", m_GenerateForeignFlows, m_IsGenerateForeignFlowsDefault);
			SaveAttribute(element, "generateViews", m_GenerateViews, m_IsGenerateViewsDefault);

            // The path is taken from the target after writing, so this object then points at the
            // element it was saved to.
            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Bool values arrive boxed and are never null, so only isAttDefault filters them; the
			// null test matters for extra properties.
			if (!isAttDefault && attValue != null)
			{
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        
		public SettingsTransactionElement Clone()
		{
			// The copy gets all six switches through the setters, so every switch is flagged
			// non-default in the copy. Name, extra properties, parent and path are not copied.
			SettingsTransactionElement clone = new SettingsTransactionElement();
			clone.GenerateInsertFlow = GenerateInsertFlow;
			clone.GenerateUpdateFlow = GenerateUpdateFlow;
			clone.GenerateSearchFlow = GenerateSearchFlow;
			clone.GenerateDeleteFlow = GenerateDeleteFlow;
			clone.GenerateForeignFlows = GenerateForeignFlows;
			clone.GenerateViews = GenerateViews;
			return clone;
		}
		IConversationalSettingsElement IConversationalSettingsElement.Clone()
		{
			return this.Clone();
		}

		internal object GetElement(List<string> path)
		{
			// An empty path returns this element; any further segment throws, because it has no
			// children.
			if (path.Count == 0)
				return this;

			string name = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.",
				name, this.GetType()));
		}

        #endregion

        #region Object Overrides

        public override string ToString()
        {
            return "Transaction";
        }
        #endregion
    }
}
