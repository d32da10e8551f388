/*
 * Carries what parsing one query element yields: its expression, a prolog structure, its type,
 * formula and aggregation flags, default picture, enumeration and for-each details, referenced
 * entity keys, top-level attribute GUID strings, and any filter and where conditions. Every value
 * is passed to the constructor and exposed through get-only properties.
 */
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Parser
{
	public class QueryElementParserResult
	{
		/// <summary>
		/// The single constructor assigns every property from its arguments, so these initializers
		/// are always replaced, and a null argument leaves its property null.
		/// </summary>
		public Expression Expression { get; } = new Expression();
		public PrologStructure PrologStructure { get; } = new PrologStructure("", new List<QueryTreeNode>(), new List<QueryTranslatableConstant>(), null);
		public GeneXusType GxType { get; } = GeneXusType.Undefined;
		public bool IsFormula { get; }
		public Aggregation Aggregation { get; }
		public bool AnyTopLevelAggregation { get; }
		public string DefaultPicture { get; } = "";
		public bool IsEnumerated { get; }
		public bool HasForEach { get; }
		public GeneXusType ForEachGxType { get; } = GeneXusType.Undefined;
		public bool ForEachIsEnumerated { get; }
		public List<EntityKey> ReferencesTo { get; } = new List<EntityKey>();
		public List<string> TopLevelAttributeGuidsStr { get; } = new List<string>();
		/// <summary>
		/// This property and GXqueryWhereList have no default and hold exactly what the caller
		/// passes.
		/// </summary>
		public GXqueryFilter GXqueryFilter { get; }
		public List<GXqueryWhere> GXqueryWhereList { get; }
		public QueryElementParserResult(
			Expression expression,
			PrologStructure prologStructure,
			GeneXusType gxType,
			bool isFormula,
			Aggregation aggregation,
			bool anyTopLevelAggregation,
			string defaultPicture,
			bool isEnumerated,
			bool hasForEach,
			GeneXusType forEachGxType,
			bool forEachIsEnumerated,
			List<EntityKey> referencesTo,
			List<string> topLevelAttributeGuidsStr,
			GXqueryFilter gxQueryFilter,
			List<GXqueryWhere> gxQueryWhereList
			)
		{
			Expression = expression;
			PrologStructure = prologStructure;
			GxType = gxType;
			IsFormula = isFormula;
			Aggregation = aggregation;
			AnyTopLevelAggregation = anyTopLevelAggregation;
			DefaultPicture = defaultPicture;
			IsEnumerated = isEnumerated;
			HasForEach = hasForEach;
			ForEachGxType = forEachGxType;
			ForEachIsEnumerated = forEachIsEnumerated;
			ReferencesTo = referencesTo;
			TopLevelAttributeGuidsStr = topLevelAttributeGuidsStr;
			GXqueryFilter = gxQueryFilter;
			GXqueryWhereList = gxQueryWhereList;
		}
	}
}
