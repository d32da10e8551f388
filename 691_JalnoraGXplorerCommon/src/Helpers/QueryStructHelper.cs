/*
 * Builds the nested string terms that describe a query: qrySet wraps a query tree, qry holds
 * business elements, options and parameters, be describes one element, iAgg an aggregation and
 * iExp an expression. Each element wrapper (datum, axis, for-each axis, filter, order-by) calls
 * structMakeBE with a fixed type letter and fixed flags. Attribute expressions come from
 * TokensHelper. Parameter lists join subqueries, translatable constants and query parameters, with
 * one today parameter added at the end. Callers pass fragments already formatted, such as "[]" for
 * an empty list; only aliases are escaped here.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Helpers
{
    static class QueryStructHelper
    {
        // semantic information

        public static string structMakeQuerySet(KBObject kbo, string treeQueries, string lstIdAndQueries)
        {
            // The translation settings and the generator are both read from the target model, not
            // from the object's own model.
            TranslationContext translationContext = new TranslationContext((KBModel)kbo.Model.Environment.TargetModel);

            // With no translation language, LanguageId is 0, giving for example
            // [['TranslationType','None'],['LanguageId',0],['Generator',g]]; TranslationType is
            // quoted but not escaped.
            string docConstVarVals = "[" +
                "['TranslationType','" + translationContext.TranslationType + "']" + "," +
                "['LanguageId'," + translationContext.LanguageId.ToString().Trim() + "]" + "," +
                "['Generator'," + GenericHelper.GetGenerator((KBModel)kbo.Model.Environment.TargetModel) + "]" + "]";

            // For id 42 and name Sales: qrySet(42,'Sales',tree,list,consts); the name is not
            // escaped.
            return "qrySet(" + kbo.Id.ToString().Trim() + ",'" + kbo.Name + "'"
                + "," + treeQueries + "," + lstIdAndQueries + "," + docConstVarVals + ")";
        }

        public static string structMakeQuery(string distinct, string top, string BEs, int maxRows, int maxColumns, bool subselect, string parLst)
        {
            string qOpts = "";

            // Options appear only when set: maxRows 100, maxColumns 0 and subselect true produce
            // 'Rows' = 100 and 'Subselect' = yes, wrapped in brackets; with none set the result is
            // [].
            if (maxRows > 0) { GenericHelper.addToCommaSeparatedList(ref qOpts, "'Rows'" + " = " + maxRows.ToString()); }
            if (maxColumns > 0) { GenericHelper.addToCommaSeparatedList(ref qOpts, "'Columns'" + " = " + maxColumns.ToString()); }
            if (subselect) { GenericHelper.addToCommaSeparatedList(ref qOpts, "'Subselect'" + " = " + (subselect ? "yes" : "no")); }
            qOpts = "[" + qOpts + "]";

            return "qry('" + distinct + "','" + top + "'," + BEs + "," + qOpts + "," + parLst + ")";
        }

        public static string structMakeExpression(int attId)
        {
            return "[" + TokensHelper.getAttToken(attId) + "]";
        }

        public static string structMakeItemExp(string expr, string filterOther)
        {
            return "iExp(" + expr + "," + filterOther + ")";
        }

        public static string structMakeItemAgg(string agg, string itemAggExp, string attsGrpBy, string attsDefBy, int attIdWeightedBy, string filterSelf)
        {
            string distinct = "N";   // default: count all and not only distinct occurrences
            // The aggregate name is upper-cased; attIdWeightedBy is 0 when no weighting applies,
            // as the for-each and simple builders pass.
            return "iAgg('" + agg.ToUpper() + "','" + distinct + "'"  + "," + itemAggExp + "," + attsGrpBy + "," + attsDefBy + "," + attIdWeightedBy.ToString().Trim() + "," + filterSelf + ")";
        }

        public static string structMakeDatum(int pos, bool percentage, bool useDomDsc, string calculationGroup, bool isComponent, string valuesType, string itemAgg, string alias)
        {
            // Datums use type D and are the only elements that pass a percentage flag other than
            // N.
            return structMakeBE("D", pos, percentage ? "Y" : "N", useDomDsc ? "Y" : "N", calculationGroup, isComponent, valuesType, itemAgg, alias);
        }

        public static string structMakeAxis(int pos, bool useDomDsc, string valuesType, string itemAgg, string alias)
        {
            // Axes use type A, never a percentage, an empty calculation group and a non-component
            // flag.
            return structMakeBE("A", pos, "N", useDomDsc ? "Y" : "N", "", false, valuesType, itemAgg, alias);
        }

        public static string structMakeForEachAxis(int pos, string expr, string alias)
        {
            // A for-each axis is a non-aggregated (NON) expression with empty filter and group
            // lists, written as type E, component true, domain description Y and value type OCC.
            string itemAggExp = structMakeItemExp(expr, "[]");
            string itemAgg = structMakeItemAgg("NON", itemAggExp, "[]", "[]", 0, "[]");
            return structMakeBE("E", pos, "N", "Y", "", true, "OCC", itemAgg, alias);
        }

        public static string structMakeFilter(int pos, string itemAgg, string alias)
        {
            // Filters use type F with an empty value type; the condition travels inside itemAgg.
            return structMakeBE("F", pos, "N", "N", "", false, "", itemAgg, alias);
        }

        public static string structMakeOrderByBE(int pos, bool useDomDsc, string itemAgg, string ordType, string alias)
        {
            // The order type goes into the same slot that datums and axes use for their values
            // type.
            return structMakeBE("O", pos, "N", useDomDsc ? "Y" : "N", "", false, ordType, itemAgg, alias);
        }

        static string structMakeBE(string tipo, int pos, string percentage, string useDomDsc, string calculationGroup, bool isComponent, string valOrdType, string itemAgg, string alias)
        {
            // Only the alias is escaped, by doubling quotes: O'Brien becomes 'O''Brien'. A full
            // result looks like be('D',1,'Y','N','',false,'VAL',iAgg(...),'Total').
            string aliasProlog = alias.Replace(@"'", @"''");
            return "be('" + tipo.ToUpper() + "'" + "," + pos.ToString() + "," + "'" + percentage + "'" + "," + "'" + useDomDsc + "'" + "," + "'" + calculationGroup + "'" + "," + (isComponent?"true":"false") + "," + "'" + valOrdType + "'" + "," + itemAgg + "," + "'" + aliasProlog + "'" + ")";
        }

        static string structMakeSimpleBE(string beType, int pos, string calculationGroup, bool isComponent, string valOrdType, int attId, string filterOther, string attAlias)
        {
            // A simple element wraps a single attribute token as a non-aggregated item with no
            // grouping, definition or weighting.
            string itemAggExp = structMakeItemExp(structMakeExpression(attId), filterOther);
            string itemAgg = structMakeItemAgg("NON", itemAggExp, "[]", "[]", 0, "[]");
            return structMakeBE(beType, pos, "N", "N", calculationGroup, isComponent, valOrdType, itemAgg, attAlias);
        }

        public static string structMakeSimpleFilter(string filterOther)
        {
            // A simple filter uses position 0, attribute id 0 and an empty alias, so only
            // filterOther carries content.
            return structMakeSimpleBE("F", 0, "", false, "", 0, filterOther, "");
        }

        // parameters

        public static string structGetAggFnc(string aggType)
        {
            // The match ignores case; any unknown type becomes NON, the same value the builders
            // above use for no aggregation.
            switch (aggType.ToUpper())
            {
                case "SUM":
                    return "SUM";
                case "AVERAGE":
                    return "AVG";
                case "COUNT":
                    return "CNT";
                case "MAX":
                    return "MAX";
                case "MIN":
                    return "MIN";
                default:
                    return "NON";
            }
        }

        public static string structGetParLst(IList<QueryParameter> parameters, List<QueryTreeNode> queriesFound, List<QueryTranslatableConstant> translatableConstants)
        {
            // Order in the final list: subquery parameters, then translatable constants, then
            // query parameters.
            string parameterList = GenericHelper.getSubqueriesAsParameters(queriesFound);
            string transConsts = GenericHelper.getTranslatableConstantsAsParameters(translatableConstants);
            GenericHelper.addToCommaSeparatedList(ref parameterList, transConsts);

            string queryParams;
            if (parameters != null)
            {
                queryParams = "";
                foreach (QueryParameter p in parameters)
                {
                    // A user parameter named today, in any case, is skipped; the single parameter
                    // from GenericHelper.TodayParameter is appended after the loop instead. When
                    // parameters is null, no today entry is added at all.
                    if (p.Name.ToLower() != @"today")
                    {
                        string par = structGetParameter(p);
                        GenericHelper.addToCommaSeparatedList(ref queryParams, par);
                    }
                }
                string todayPar = structGetParameter(GenericHelper.TodayParameter());
                GenericHelper.addToCommaSeparatedList(ref queryParams, todayPar);
            }
            else
            {
                queryParams = "";
            }
            GenericHelper.addToCommaSeparatedList(ref parameterList, queryParams);
            parameterList = "[" + parameterList + "]";
            return parameterList;
        }

        static string structGetParameter(QueryParameter par)
        {
            // A parameter named Customer becomes ['@Customer' plus the end delimiter, then a comma
            // and the variable type from GenericHelper.getPrologVarType, inside brackets.
            return @"['@" + par.Name + GenericHelper.parameterEndDelimiter() + @"'," + GenericHelper.getPrologVarType(par.Type) + @"]";
        }
    }
}
