/*
 * Wraps a table so the web editor can reach its structure and indexes parts. CreateParts wraps
 * both underlying parts, passing this wrapper to each, and registers the structure part first. The
 * Structure and Indexes properties call OnBeforeReadPart before returning those fields. Get,
 * GetVersion and the static CastFromKbObject narrow a general wrapper to this type with as.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxTable : GxKBObject
	{
		#region Constructors
		
		public GxTable(Table obj) : base(obj)
		{
		}

		public GxTable() : base()
		{
		}

        private GxTableStructurePart m_structurePart;
        private GxTableIndexesPart m_indexesPart;

		#endregion
		#region Export Specific Methods
		
        /// <summary>
        /// returns the Table identified by the specified key, if exists, or null.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public new GxTable Get(GxKBModel model, GxEntityKey key)
        {
            // Gives null both for a missing key and for a key whose object is wrapped as another
            // type.
            return base.Get(model, key) as GxTable;
        }

        public new GxTable GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxTable;
        }

        private Table m_table
        {
            get { return this.m_kbo as Table; }
        }
		
        /// <summary>
        /// TableStructureSource part definition.
        /// </summary>
        public GxTableStructurePart Structure
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_structurePart;
            }

        }

        /// <summary>
        /// TableIndexesSource part definition.
        /// </summary>
        public GxTableIndexesPart Indexes
        {
            get
            {
                this.OnBeforeReadPart();
                return this.m_indexesPart;
            }

        }

        protected override bool CreateParts()
        {
            // Both parts receive this wrapper as their owner, unlike the documentation parts built
            // by the other wrappers.
            this.m_structurePart = new GxTableStructurePart(m_table.TableStructure, this);
            this.m_indexesPart = new GxTableIndexesPart(m_table.TableIndexes, this);

            this.AddPart(this.m_structurePart);
            this.AddPart(this.m_indexesPart);
            return true;
        }

        public override PrireNorObjectDefinition Definition
		{
		  get {
					   return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Table));
	      }
		}
	
	
		/// <summary>
		/// Returns null when kbo is null or wraps something other than a table, so callers must
		/// check the result.
		/// </summary>
		public static GxTable CastFromKbObject(GxKBObject kbo)
		{
			return kbo as GxTable;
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
