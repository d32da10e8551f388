/*
 * Wraps a data provider so the web editor can read and edit its variables, documentation, rules
 * and source parts. m_dataProvider casts the stored m_kbo with as, which gives null when it holds
 * another object type. CreateParts builds one wrapper per underlying part and registers all four
 * with AddPart. Each part property calls OnBeforeReadPart before returning its field, because the
 * fields stay null until CreateParts has run. Get and GetVersion hide the base lookups and narrow
 * their results to this type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxDataProvider : GxKBObject
	{
		#region Constructors
		
		public GxDataProvider(DataProvider obj) : base(obj)
		{
		}

		public GxDataProvider() : base()
		{
		}

        private GxVariablesPart m_variablesPart;
        private GxDocumentationPart m_documentationPart;
        private GxRulesPart m_rulesPart;
        private GxDataProviderSourcePart m_sourcePart;

		#endregion
		#region Export Specific Methods
		
        /// <summary>
        /// returns the DataProvider identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public new GxDataProvider Get(GxKBModel model, GxEntityKey key)
        {
            // The as cast gives null both when the key is not found and when it resolves to a
            // different wrapper type.
            return base.Get(model, key) as GxDataProvider;
        }

        public new GxDataProvider GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxDataProvider;
        }

        private DataProvider m_dataProvider
        {
            get { return this.m_kbo as DataProvider; }
        }
		/// <summary>
        /// Variables 'Variables' part definition.
        /// </summary>
        public GxVariablesPart Variables
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_variablesPart;
            }

        }

        /// <summary>
        /// Documentation Part definition.
        /// </summary>
        public GxDocumentationPart Documentation
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_documentationPart;
            }
        
        }

        /// <summary>
        /// z_Source part definition.
        /// </summary>
        public GxDataProviderSourcePart Source
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_sourcePart;
            }

        }

		
        /// <summary>
        /// Gets the definition of rules for a Data Provider. 
        /// </summary>
        public GxRulesPart Rules
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_rulesPart;
            }
        }

        protected override bool CreateParts()
        {
            // Only the variables part is given this wrapper; the other three wrap just the
            // underlying part.
            this.m_variablesPart = new GxVariablesPart(this.m_dataProvider.Variables, this);
            this.m_documentationPart = new GxDocumentationPart(this.m_dataProvider.Documentation);
            this.m_rulesPart = new GxRulesPart(this.m_dataProvider.Rules);
            this.m_sourcePart = new GxDataProviderSourcePart(this.m_dataProvider.DataProviderSource);

            // Parts are registered in the order variables, documentation, rules, source, and
            // base.CreateParts is not called here.
            this.AddPart(this.m_variablesPart);
            this.AddPart(this.m_documentationPart);
            this.AddPart(this.m_rulesPart);
            this.AddPart(this.m_sourcePart);

            return true;
        }

        public override PrireNorObjectDefinition Definition
		{
		  get {
					   // The definition is looked up in the shared cache on every access, keyed by
					   // the underlying DataProvider type.
					   return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.DataProvider));
	      }
		}
	
	
		
		#endregion
	
		/// <summary>
		/// As GxKBObject
		/// </summary>
		/// <returns></returns>
		public GxKBObject asGxKBObject(){
			return this;
		}
	}
}
