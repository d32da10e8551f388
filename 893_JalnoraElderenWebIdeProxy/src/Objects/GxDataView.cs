/*
 * Wraps a data view so the web editor can reach its documentation, structure and indexes parts.
 * m_dataView casts the stored m_kbo with as, and CreateParts wraps each underlying part and
 * registers it with AddPart. Each part property calls OnBeforeReadPart first, because the fields
 * are only assigned in CreateParts. Get and GetVersion narrow the base lookups to this type,
 * giving null for a missing key or for another wrapper type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxDataView : GxKBObject
	{
		#region Constructors

        public GxDataView(DataView obj) : base(obj)
		{
		}

        public GxDataView()
            : base()
		{
		}

        private GxDocumentationPart m_documentationPart;
        private GxDVStructurePart m_structurePart;
        private GxDVIndexPart m_indexesPart;
		#endregion
		#region Export Specific Methods
		
        /// <summary>
        /// returns the DataView identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public new GxDataView Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxDataView;
        }

        public new GxDataView GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxDataView;
        }

        private DataView m_dataView
        {
            get{ return this.m_kbo as DataView; }
        }

        /// <summary>
        /// DataView Structure part definition.
        /// </summary>
        public GxDVStructurePart Structure
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_structurePart;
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
        /// DataView Indexes part definition.
        /// </summary>
        public GxDVIndexPart Indexes
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_indexesPart;
            }

        }

        
        protected override bool CreateParts()
        {
            m_documentationPart = new GxDocumentationPart(this.m_dataView.Documentation);

            // Only the structure part is given this wrapper as its owner; documentation and
            // indexes wrap just the underlying part.
            m_structurePart = new GxDVStructurePart(this.m_dataView.DataViewStructure, this);
            
            m_indexesPart = new GxDVIndexPart(this.m_dataView.DataViewIndexes);
            
            // Registration order is documentation, structure, indexes, and base.CreateParts is not
            // called.
            this.AddPart(this.m_documentationPart);
            this.AddPart(this.m_structurePart);
            this.AddPart(this.m_indexesPart);

            return true;
        }

        public override PrireNorObjectDefinition Definition
		{
		  get {
					   // This is looked up in the shared definitions cache on every read, keyed by
					   // the underlying DataView type rather than this wrapper.
					   return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.DataView));
	      }
		}
	
	
		/// <summary>
		/// As GxKBObject
		/// </summary>
		/// <returns></returns>
		public GxKBObject asGxKBObject(){
			// Returns this same instance typed as the base class, not a copy.
			return this;
		}
		#endregion
	}
}
