/*
 * Wraps a diagram object and exposes its documentation as the only part. CreateParts builds the
 * documentation wrapper from the underlying diagram and registers it. The Documentation property
 * calls OnBeforeReadPart before returning the field, which stays null until CreateParts runs. Get
 * and GetVersion narrow the base lookups to this type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxDiagram : GxKBObject
	{
		#region Constructors

        public GxDiagram(Diagram obj) : base(obj)
		{
		}

		public GxDiagram() : base()
		{
		}

       private GxDocumentationPart m_documentationPart;

        #endregion
		#region Export Specific Methods
		
        /// <summary>
        /// returns the Diagram identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public new GxDiagram Get(GxKBModel model, GxEntityKey key)
        {
            // Gives null for a missing key, and also when the key resolves to an object wrapped as
            // another type.
            return base.Get(model, key) as GxDiagram;
        }

        public new GxDiagram GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxDiagram;
        }

        private Diagram m_diagram
        {
            // Returns null when the stored object is not a Diagram.
            get { return this.m_kbo as Diagram; }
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

        protected override bool CreateParts()
        {
            this.m_documentationPart = new GxDocumentationPart(this.m_diagram.Documentation);
            
            this.AddPart(this.m_documentationPart); 

            return true;
        }

        public override PrireNorObjectDefinition Definition
		{
		  get {
					   // The definition is keyed by the underlying Diagram type.
					   return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Diagram));
	      }
		}
	
		/// <summary>
		/// As GxKBObject
		/// </summary>
		/// <returns></returns>
		public GxKBObject asGxKBObject(){
			return this;
		}
		
		#endregion
	}
}
