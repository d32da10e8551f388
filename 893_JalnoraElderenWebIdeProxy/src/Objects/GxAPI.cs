/*
 * Wraps five kinds of knowledge base objects (an API, a color palette, conversational flows, a
 * dashboard pattern instance and a deployment unit category) in proxy classes derived from
 * GxKBObject. Each class keeps the wrapped object in the inherited m_kbo field and reads it
 * through a private typed property. Each class hides the base Get and GetVersion with versions
 * that cast the loaded proxy to its own type. CreateParts wraps each underlying part and registers
 * it with AddPart. Properties that return a stored part field call OnBeforeReadPart before reading
 * it, and Definition asks the shared GxPropDefinitionsCache for property definitions by type.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common;
using System;


namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    /// <summary>
    /// Defines GenXus API
    /// </summary>
    public class GxAPI : GxKBObject    
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj"></param>
         internal GxAPI(API obj)
            :
            base(obj)
        {
         }

        /// <summary>
        /// Passes null to the base constructor in place of an API object.
        /// </summary>
        public GxAPI()
            : base(null)
        {

        }

        #endregion

        #region private members
        /// <summary>
        /// Reads the inherited m_kbo field with an as-cast, so the result is null when m_kbo is
        /// null or holds something other than an API.
        /// </summary>
        private API m_api
        {
            get
            {
                return m_kbo as API;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Hides the base Get so callers receive the typed proxy. The as-cast gives null instead of
        /// throwing when the base returns null or a proxy of another class.
        /// </summary>
        public new GxAPI Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxAPI;
        }

        /// <summary>
        /// Same typed cast as Get, applied to the proxy loaded for the given version id.
        /// </summary>
        public new GxAPI GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxAPI;
        }
        #endregion

       

        #region Parts

        GxServiceGroupSourcePart m_partservicegroup;
        /// <summary>
        /// Returns the field set in CreateParts, after OnBeforeReadPart has run on this read. The
        /// field stays null if CreateParts has not run.
        /// </summary>
        public GxServiceGroupSourcePart ServiceGroup
        {
            get
            {
                OnBeforeReadPart();
                return m_partservicegroup;
            }
        }

        GxDocumentationPart m_documentationPart;
        /// <summary>
        /// Gets API Documentation Part
        /// </summary>
        public GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return m_documentationPart;
            }
        }

        GxEventsPart m_partevents;
        public GxEventsPart Events
        {
            get
            {
                OnBeforeReadPart();
                return m_partevents;
            }
        }

        GxVariablesPart m_partvariables;
        public GxVariablesPart Variables
        {
            get
            {
                OnBeforeReadPart();
                return m_partvariables;
            }
        }

        /// <summary>
        /// Wraps the service group source, variables, events and documentation parts of the API,
        /// then registers them in the order service group, events, variables, documentation. The
        /// variables wrapper also receives this proxy. This override does not call base.CreateParts
        /// and returns true.
        /// </summary>
        protected override bool CreateParts()
        {
            m_partservicegroup = new GxServiceGroupSourcePart(m_api.ServiceGroupSource);
            m_partvariables = new GxVariablesPart(m_api.Variables, this);
            m_partevents = new GxEventsPart(m_api.Events);
            m_documentationPart = new GxDocumentationPart(m_api.Documentation);

            AddPart(m_partservicegroup);
            AddPart(m_partevents);
            AddPart(m_partvariables);
            AddPart(m_documentationPart);


            return true;
        }
        #endregion
        #region Properties
        public override PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(SDT));
            }
        }
        #endregion

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
    /// <summary>
    /// Web Proxy for ColorPalette objeto
    /// </summary>
    public class GxColorPalette : GxKBObject
    {
        #region Private members
        /// <summary>
        /// The as-cast yields null when m_kbo is null or is not a ColorPalette.
        /// </summary>
        private Jalnora.Elderen.Common.Objects.ColorPalette m_colorPalette
        {
            get
            {
                return m_kbo as Jalnora.Elderen.Common.Objects.ColorPalette;
            }

        }
        #endregion

        #region Constructor

        public GxColorPalette(Jalnora.Elderen.Common.Objects.ColorPalette obj)
            :
            base(obj)
        {

        }

        /// <summary>
        /// Calls the base parameterless constructor implicitly, where the API proxy passes null
        /// explicitly.
        /// </summary>
        public GxColorPalette()
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// Hides the base Get. The as-cast gives null if the loaded proxy is not a GxColorPalette.
        /// </summary>
        public new GxColorPalette Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxColorPalette;
        }
        public new GxColorPalette GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxColorPalette;
        }
        #endregion


     
        #region Parts
         private GxDocumentationPart m_documentationPart;
         public GxDocumentationPart Documentation
         {
             get
             {
                 OnBeforeReadPart();
                 return m_documentationPart;
             }
         }
        /// <summary>
        /// Filled in CreateParts from the palette's ThemeColors.
        /// </summary>
        private GxThemeColorsPart m_themecolorsPart;
        /// <summary>
        /// Gets part containing Color Palette colors.
        /// </summary>
         public GxThemeColorsPart Colors
         {
             get
             {
                 OnBeforeReadPart();
                 return m_themecolorsPart;
             }
         }



         /// <summary>
         /// Wraps the palette's Documentation and ThemeColors, then registers documentation first
         /// and colors second. base.CreateParts is not called here.
         /// </summary>
         protected override bool CreateParts()
         {
             m_documentationPart = new GxDocumentationPart(m_colorPalette.Documentation);
             m_themecolorsPart = new GxThemeColorsPart(m_colorPalette.ThemeColors);

             AddPart(m_documentationPart);
             AddPart(m_themecolorsPart);

             return true;

         }

        #endregion



        #region Properties


         public override PrireNorObjectDefinition Definition
         {
             get
             {
                 return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.ColorPalette));
             }
         }

        #endregion

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
    /// <summary>
    /// Web Proxy for conversational flows
    /// </summary>
    public class GxConversationalFlows : GxKBObject
    {
        #region Constructor
        /// <summary>
        /// Public constructor that wraps a PatternInstance, so any pattern instance can be passed
        /// to it.
        /// </summary>
        public GxConversationalFlows(Jalnora.Packages.Patterns.Objects.PatternInstance obj) : base(obj)
        {
        }

        public GxConversationalFlows() : base(null)
        {

        }
        #endregion

        #region private members
        /// <summary>
        /// The as-cast yields null when m_kbo is null or is not a PatternInstance.
        /// </summary>
        private Jalnora.Packages.Patterns.Objects.PatternInstance m_patternInstance
        {
            get
            {
                return m_kbo as Jalnora.Packages.Patterns.Objects.PatternInstance;
            }
        }
        #endregion

        #region Methods
        public new GxConversationalFlows Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxConversationalFlows;
        }

        public new GxConversationalFlows GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxConversationalFlows;
        }
        #endregion

        #region Parts

        /// <summary>
        /// Set in CreateParts either from the instance's variables part or, when that part is
        /// absent, to an empty wrapper.
        /// </summary>
        private GxVariablesPart m_variablesPart;

        private GxConversationalFlowsInstancePart m_conversationalInstancePart;

        /// <summary>
        /// The instance part wraps the whole pattern instance, not a single part of it.
        /// </summary>
        public GxConversationalFlowsInstancePart Instance
        {
            get
            {
                OnBeforeReadPart();
                return m_conversationalInstancePart;
            }
        }

        private GxDocumentationPart m_documentationPart;
        public GxVariablesPart Variables
        {
            get
            {
                OnBeforeReadPart();
                return m_variablesPart;
            }
        }

        /// <summary>
        /// Gets Documentation Part
        /// </summary>
        public GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return m_documentationPart;
            }
        }



        /// <summary>
        /// Calls base.CreateParts first and ignores its result. Documentation and variables are
        /// looked up in the instance's Parts by PartType. When a part is missing, the parameterless
        /// wrapper constructor supplies an empty one, so neither field stays null after this runs.
        /// A part found with an unexpected class reaches the wrapper as null through the as-cast.
        /// Registration order is instance, variables, documentation.
        /// </summary>
        protected override bool CreateParts()
        {
            base.CreateParts();
            m_conversationalInstancePart = new GxConversationalFlowsInstancePart(m_patternInstance);

            KBObjectPart part;
            if (m_patternInstance.Parts.TryGetValue(PartType.Documentation, out part))
                m_documentationPart = new GxDocumentationPart(part as Jalnora.Elderen.Common.Parts.DocumentationPart);
            else
                m_documentationPart = new GxDocumentationPart();

            if (m_patternInstance.Parts.TryGetValue(PartType.Variables, out part))
                m_variablesPart = new GxVariablesPart(part as Jalnora.Elderen.Common.Parts.VariablesPart, this);
            else
                m_variablesPart = new GxVariablesPart();


            AddPart(m_conversationalInstancePart);
            AddPart(m_variablesPart);
            AddPart(m_documentationPart);

            return true;
        }



        #endregion
        #region Properties

        public override PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Packages.Patterns.Objects.PatternInstance));
            }
        }

        #endregion

        #region public static members

        /// <summary>
        /// Returns null when kbo is null or is a different proxy class, instead of throwing as a
        /// direct cast would.
        /// </summary>
        public static GxConversationalFlows CastFromKbObject(GxKBObject kbo)
        {
            return kbo as GxConversationalFlows;
        }

        #endregion


        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
    /// <summary>
    /// Web Proxy for DashboardPattern objeto
    /// </summary>
    public class GxDashboardPattern : GxKBObject
    {
        #region Variables Declaration
        /// <summary>
        /// Documentation wrapper, set in CreateParts from the instance's DocumentationPart.
        /// </summary>
        private GxDocumentationPart m_documPart;
        #endregion
        #region Constructor

        internal GxDashboardPattern(Jalnora.Packages.Patterns.Objects.PatternInstance obj)
            : base(obj)
        {
        }
        public GxDashboardPattern()
            : base(null)
        {
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
        #endregion

        #region Methods
        public new GxDashboardPattern Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxDashboardPattern;
        }

        public new GxDashboardPattern GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxDashboardPattern;
        }

        /// <summary>
        /// Builds a fresh wrapper on every read from the EventsPart of m_kbo, without calling
        /// OnBeforeReadPart and without caching. Two reads therefore return two distinct wrapper
        /// objects.
        /// </summary>
        public GxEventsPart EventsPart
        {
            get
            {
                return new GxEventsPart(m_kbo.Parts.Get<Jalnora.Elderen.Common.Parts.EventsPart>());
            }
        }

        /// <summary>
        /// Like EventsPart, this builds a new variables wrapper on each read and passes this proxy
        /// to it.
        /// </summary>
        public GxVariablesPart VariablesPart
        {
            get
            {
                return new GxVariablesPart(m_kbo.Parts.Get<Jalnora.Elderen.Common.Parts.VariablesPart>(), this);
            }
        }

        /// <summary>
        /// The as-cast yields null when m_kbo is null or is not a PatternInstance.
        /// </summary>
        private Jalnora.Packages.Patterns.Objects.PatternInstance m_instance
        {
            get
            {
                return m_kbo as Jalnora.Packages.Patterns.Objects.PatternInstance;
            }
        }

        public GxPatternInstance GetPatternInstance(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxPatternInstance;
        }
        #endregion

        #region Parts

        private GxPatternPart m_instancePart;

        public GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return m_documPart;
            }
        }

        public GxPatternPart InstancePart
        {
            get
            {
                OnBeforeReadPart();
                return m_instancePart;
            }
        }

        /// <summary>
        /// Looks up the documentation part by indexing Parts with the GUID of the DocumentationPart
        /// type and takes the pattern part from PatternPart. Both are registered before
        /// base.CreateParts runs, and the result of base.CreateParts is what this method returns.
        /// </summary>
        protected override bool CreateParts()
        {
            m_documPart = new GxDocumentationPart(m_instance.Parts[typeof(Jalnora.Elderen.Common.Parts.DocumentationPart).GUID] as Jalnora.Elderen.Common.Parts.DocumentationPart);

            m_instancePart = new GxPatternPart(m_instance.PatternPart);

            AddPart(m_instancePart);
            AddPart(m_documPart);
            return base.CreateParts();
        }
        #endregion
        #region Properties
        /// <summary>
        /// Overrides only to return the base value unchanged.
        /// </summary>
        public override PrireNorObject Properties
        {
            get
            {
                return base.Properties;
            }
        }

        public override PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Packages.Patterns.Objects.PatternInstance));
            }
        }
        #endregion
    }
    public class GxDeploymentUnitObject : GxKBObject
    {
        #region Constructor
        public GxDeploymentUnitObject(Jalnora.Elderen.Common.Objects.DeploymentUnitCategory obj)
            : base(obj)
        {
        }

        public GxDeploymentUnitObject()
        {
        }
        #endregion
        #region Private members
        /// <summary>
        /// The as-cast yields null when m_kbo is null or is not a DeploymentUnitCategory.
        /// </summary>
        private Jalnora.Elderen.Common.Objects.DeploymentUnitCategory m_deploymentunit
        {
            get
            {
                return m_kbo as Jalnora.Elderen.Common.Objects.DeploymentUnitCategory;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Hides the base Get. The as-cast gives null if the loaded proxy is not a
        /// GxDeploymentUnitObject.
        /// </summary>
        public new GxDeploymentUnitObject Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxDeploymentUnitObject;
        }


        public new GxDeploymentUnitObject GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxDeploymentUnitObject;
        }
        #endregion

        #region Parts
        private GxDocumentationPart m_documentationPart;
        /// <summary>
        /// Gets Object Documentation Part
        /// </summary>
        public GxDocumentationPart Documentation
        {
            get
            {
                OnBeforeReadPart();
                return m_documentationPart;
            }
        }
        private GxDeploymentUnitDefinitionPart m_definitionPart;
        /// <summary>
        /// Returns the Definitions list of the deployment unit definition part, after
        /// OnBeforeReadPart has run.
        /// </summary>
        public List<GxKBObject> Members
        {
            get
            {
                OnBeforeReadPart();
                return m_definitionPart.Definitions;
            }
        }

        /// <summary>
        /// Calls base.CreateParts first and ignores its result. It then wraps the documentation and
        /// the deployment unit definition and registers them in that order.
        /// </summary>
        protected override bool CreateParts()
        {
            base.CreateParts();
            m_documentationPart = new GxDocumentationPart(m_deploymentunit.Documentation);
            m_definitionPart = new GxDeploymentUnitDefinitionPart(m_deploymentunit.DeploymentUnitDefinition);
            AddPart(m_documentationPart);
            AddPart(m_definitionPart);

            return true;
        }
        #endregion
        #region Properties
        public override PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Procedure));
            }
        }
        #endregion


        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }
}
