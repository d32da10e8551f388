using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	/// <summary>
	/// Wraps a Work With Devices pattern instance for the web editor, exposing its instance tree
	/// and documentation and building rules, events, conditions and variables parts for any node of
	/// that tree.
	/// </summary>
	public class GxWorkWithDevices : GxKBObject
	{
        private GxDocumentationPart m_documPart;
        private GxPatternPartWWD m_instancePart;

		
		internal GxWorkWithDevices(PatternInstance obj):base(obj)
		{
		}

		/// <summary>
		/// Parameterless constructor wraps no object, so parts cannot be created until a lookup
		/// such as Get returns a loaded wrapper.
		/// </summary>
		public GxWorkWithDevices():base(null)
		{
		}

        /// <summary>
        /// As GxKBObject
        /// </summary>
        /// <returns></returns>
        public GxKBObject asGxKBObject()
        {
            return this;
        }

        /// <summary>
        /// returns the Work With Devices object identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public new GxWorkWithDevices Get(GxKBModel model, GxEntityKey key)
        {
            // Yields null when the key resolves to an object that is not wrapped as a Work With
            // Devices instance, not only when the key is missing.
            return base.Get(model, key) as GxWorkWithDevices;
        }

        private PatternInstance m_instance { get { return m_kbo as PatternInstance; } }

        /// <summary>
        /// Gets the instance of pattern
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public GxPatternInstance GetPatternInstance(GxKBModel model, GxEntityKey key)
        {
            // Same key lookup as Get but cast to the generic pattern instance wrapper, so it
            // yields null whenever the factory built a Work With Devices wrapper for this key.
            return base.Get(model, key) as GxPatternInstance;
        }

        /// <summary>
        /// returns the version identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <param name="versionId"></param>
        /// <returns></returns>
        public new GxWorkWithDevices GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxWorkWithDevices;
        }
        /// <summary>
        /// Documentation 'Documentation' part definition.
        /// </summary>
        public GxDocumentationPart Documentation
        {
            get
            {
                // Ensures CreateParts has run before the field is read; without it the field would
                // still be null.
                OnBeforeReadPart();
                return m_documPart;
            }
        }
        
        /// <summary>
        /// Instance 'InstancePart' Pattern Instance 'Pattern' part definition.
        /// </summary>
        public GxPatternPartWWD InstancePart
        {
            get
            {
                OnBeforeReadPart();
                return m_instancePart;
            }
        }
        /// <summary>
        /// Called through OnBeforeReadPart; the part fields are only populated once this has run.
        /// </summary>
        protected override bool CreateParts()
        {
            // The documentation part is looked up by its type GUID in the instance's part
            // collection; if it is absent the cast yields null and that null is wrapped.
            m_documPart = new GxDocumentationPart(this.m_instance.Parts[typeof(DocumentationPart).GUID] as DocumentationPart);
            
            m_instancePart = new GxPatternPartWWD(m_instance.PatternPart);
            
            
           

            // Parts are registered instance first, then documentation, and the base implementation
            // still runs so its own parts are kept.
            AddPart(m_instancePart);
            AddPart(m_documPart);

            return base.CreateParts();
        }

        public GxRulesPart GetRulesPart(String path)
        {
            // The path is expected to start with the nine-character prefix "Instance/", which is
            // stripped to get a path relative to the root; a shorter path throws, and an unmatched
            // path leaves elem null so the next line throws.
            PatternInstanceElement elem = InstancePart.Root.Element.SelectSingleElement(path.Substring(9));//9 es el length de Instance/
            // Builds a fresh rules part on each call whose source is the element's "rules"
            // property text, not the object's own rules part.
            return new GxRulesPart(new RulesPart(m_kbo))
            {Source = elem.Attributes.GetPropertyValueString("rules")};
        }
        
        public GxEventsPart GetEventsPart(String path)
        {
            PatternInstanceElement elem = InstancePart.Root.Element.SelectSingleElement(path.Substring(9));//9 es el length de Instance/
            // Same as GetRulesPart but reads the element's "events" property.
            return new GxEventsPart(new EventsPart(m_kbo))
            {Source = elem.Attributes.GetPropertyValueString("events")};
        }
        
        public GxConditionsPart GetConditionsPart(String path)
        {
            PatternInstanceElement elem = InstancePart.Root.Element.SelectSingleElement(path.Substring(9));//9 es el length de Instance/
            // Same as GetRulesPart but reads the element's "conditions" property.
            return new GxConditionsPart(new ConditionsPart(m_kbo))
            {Source = elem.Attributes.GetPropertyValueString("conditions")};
        }
        
#if SD_PANEL_WAITS // not compiled (issue 18): 706's WorkWithDevicesSources is not built (issue 15), so no Work With Devices panel exists here
        public GxVariablesPart GetVariablesPart(String path)
        {
            // Variables come from the panel located by the same "Instance/"-prefixed path, so the
            // path rules of GetRulesPart apply here too.
            VariablesPart p = WorkWithDevicesSources.GetVariablesPartForPanel(InstancePart.Root.Element.SelectSingleElement(path.Substring(9)));
            return new GxVariablesPart(p, this.asGxKBObject());
        }
#endif
        
         /// <summary>
        /// Gets the Properties of this KBObject.
        /// </summary>
        public override PrireNorObject Properties
        {
            get
            {
                return base.Properties;
            }
        }

        /// <summary>
        /// Gets the definition of properties of this KBObject type.
        /// </summary>
        public override PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Packages.Patterns.Objects.PatternInstance));
            }
        }
        
        /// <summary>
        /// Defines the navigable tree: Instance nodes give their "level" children, Level nodes give
        /// their list then detail when present, Detail nodes give every child of "sections"; any
        /// other type has no children.
        /// </summary>
        public static IEnumerable<PatternInstanceElement> GetChildren(PatternInstanceElement elem)
        {
            
            if (elem.Type == "Instance")
            {
                foreach (PatternInstanceElement e in elem.SelectElements("level"))
                {
                    yield return e;
                }
            } else if (elem.Type == "Level"){
                // Order matters for display: list always comes before detail.
                PatternInstanceElement list = elem.SelectSingleElement("list");
                if (list != null)
                    yield return list;
                PatternInstanceElement detail = elem.SelectSingleElement("detail");
                if (detail != null)
                    yield return detail;
            } else if (elem.Type == "Detail")
                {
                PatternInstanceElement sections = elem.SelectSingleElement("sections");
                    if (sections != null)
                    {
                    foreach (PatternInstanceElement e in sections.Children)
                    {
                        yield return e;
                    }
                    }
                
            }
        }
	}
}
