// Written from its callers (691's parts, handlers, helpers and resolvers, 768's GXplorerPackage,
// 361, 529, 745, 054-056, 431, 656, 893, 357, …): the knowledge-base object type of a query, which
// no part of the tree holds. Its structure and preview are stored parts of the object; its SQL
// sentences and cache information are virtual parts, kept as version-independent outputs of the
// object (the output types 768's GXplorerPackage registers) and loaded and saved apart from it.
// Its documentation part is a stored part, as in the other object types (893's GxQueryObject).
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Objects
{
	/// <summary>
	/// The Guid doubles as the object type id passed to the base constructor (ObjClass.Query), so
	/// changing it changes the type identity.
	/// </summary>
	[Guid("926a06b9-3417-4ab4-9f8c-09c2f626bb1c")]
	[KBObjectDescriptor("{B0CCCE75-6300-4b5d-8AFD-38B40DE2E832}", "Query", "Query", "Jalnora.GXplorer.Common.Resources.Images, QueryIcon", Flags = ObjectTypeFlags.None, ModuleAssociation = ModuleAssociation.None)]
	[KBObjectComposition(true, typeof(QueryStructurePart),
												typeof(QueryPreViewPart),
												typeof(DocumentationPart))]
	[ObjectPropertyDefinition("QueryObjectPropertiesObject", DefinitionLoader = "Jalnora.Elderen.Resolvers.QueryObjectPropertiesObjectDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class QueryObject : KBObject
	{
		/// <summary>
		/// The version-independent output that holds the query's calculated SQL sentences (its
		/// QuerySQLSentencePart). No part holds the ids; they are set apart from the ids other
		/// packages register (1529, 1700, 1711, 1712, 23500, 23501).
		/// </summary>
		public const int Sentence_OutputTypeId = 1650;

		/// <summary>
		/// The version-independent output that holds the query's cache information.
		/// </summary>
		public const int CacheInfo_OutputTypeId = 1651;

		private QuerySQLSentencePart m_SQLSentencePart;
		private QueryCacheInfoPart m_CacheInfoPart;
		private bool m_VirtualPartsLoaded;

		public QueryObject(KBModel model)
			: base(model, typeof(QueryObject).GUID)
		{
		}

		public static Guid GuidType()
		{
			return typeof(QueryObject).GUID;
		}

		#region Parts

		public QueryStructurePart QueryStructurePart
		{
			get { return Parts.Get<QueryStructurePart>(); }
		}

		public QueryPreViewPart QueryPreViewPart
		{
			get { return Parts.Get<QueryPreViewPart>(); }
		}

		/// <summary>
		/// The query's documentation, a stored part as in the other object types (893's
		/// GxQueryObject wraps it).
		/// </summary>
		public DocumentationPart Documentation
		{
			get { return Parts[PartType.Documentation] as DocumentationPart; }
		}

		/// <summary>
		/// The SQL sentences part is not stored with the object: it is made on first use and
		/// filled by LoadVirtualParts.
		/// </summary>
		public QuerySQLSentencePart QuerySQLSentencePart
		{
			get
			{
				if (m_SQLSentencePart == null)
					m_SQLSentencePart = new QuerySQLSentencePart(this);
				return m_SQLSentencePart;
			}
		}

		public QueryCacheInfoPart QueryCacheInfoPart
		{
			get
			{
				if (m_CacheInfoPart == null)
					m_CacheInfoPart = new QueryCacheInfoPart(this);
				return m_CacheInfoPart;
			}
		}

		#endregion

		#region Virtual parts

		/// <summary>
		/// Reads the SQL sentences saved for this query (its version-independent output). An object
		/// not saved yet has none to read.
		/// </summary>
		public void LoadVirtualParts()
		{
			if (Id > 0)
				QuerySQLSentencePart.Load();
			m_VirtualPartsLoaded = true;
		}

		/// <summary>
		/// Writes the SQL sentences of this query to its version-independent output; the object
		/// must have been saved.
		/// </summary>
		public void SaveVirtualParts()
		{
			QuerySQLSentencePart.Save();
			QuerySQLSentencePart.Dirty = false;
		}

		/// <summary>
		/// The model in which the query's SQL sentences are specified: the target model of the
		/// environment when there is one, else the design model.
		/// </summary>
		public KBModel chooseModel(KBModel designModel, KBModel targetModel)
		{
			return targetModel ?? designModel;
		}

		public bool VirtualPartsLoaded
		{
			get { return m_VirtualPartsLoaded; }
		}

		/// <summary>
		/// True when the tables of the target model differ from those of the design model, that
		/// is, a reorganization is pending and the calculated SQL sentences are out of date. A
		/// design model without tables never needs one.
		/// </summary>
		public bool reorgPending()
		{
			KBModel targetModel = Model.Environment.TargetModel;
			KBModel designModel = Model.GetDesignModel();
			if (targetModel == null || targetModel == designModel || !Table.GetAll(designModel).Any())
				return false;
			return CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(designModel) != CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(targetModel);
		}

		#endregion
	}
}
