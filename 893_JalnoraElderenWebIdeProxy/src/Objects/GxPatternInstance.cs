using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	/// <summary>
	/// Wraps a generic pattern instance, exposing its instance part and documentation.
	/// </summary>
	public class GxPatternInstance : GxKBObject
	{
        private GxDocumentationPart m_documPart;
        private GxPatternPart m_instancePart;

		
		internal GxPatternInstance(PatternInstance pi):base(pi)
		{
		}

		public GxPatternInstance():base(null)
		{
		}

        /// <summary>
        /// returns the Pattern Instance identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public new GxPatternInstance Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxPatternInstance;
        }        private PatternInstance m_instance { get { return m_kbo as PatternInstance; } }

        /// <summary>
        /// returns the version identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <param name="versionId"></param>
        /// <returns></returns>
        public new GxPatternInstance GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxPatternInstance;
        }

        /// <summary>
        /// Documentation 'Documentation' part definition.
        /// </summary>
        public GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return m_documPart;
            }
        }

        /// <summary>
        /// Instance 'InstancePart' Pattern Instance 'Pattern' part definition.
        /// </summary>
        public GxPatternPart InstancePart
        {
            get
            {
                OnBeforeReadPart();
                return m_instancePart;
            }
        }

        protected override bool CreateParts()
        {
            // Documentation is found by the part type GUID; a missing part gives null, which is
            // then wrapped.
            m_documPart = new GxDocumentationPart(this.m_instance.Parts[typeof(Jalnora.Elderen.Common.Parts.DocumentationPart).GUID] as Jalnora.Elderen.Common.Parts.DocumentationPart);

            m_instancePart = new GxPatternPart(m_instance.PatternPart);
            AddPart(m_instancePart);
            AddPart(m_documPart);

            // The base implementation still runs after the two parts are registered, so its parts
            // are added as well.
            return base.CreateParts();
        }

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
        /// As GxKBObject
        /// </summary>
        /// <returns></returns>
        public GxKBObject asGxKBObject()
        {
            return this;
        }
	}
}
