using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.GXplorer.UI.Resources
{
    public static class Messages
    {
        private static CachingResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new CachingResourceManager("Jalnora.GXplorer.UI.Resources.Messages", typeof(Messages).Assembly);
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static string Get(string name)
        {
            return ResourceManager.GetString(name, resourceCulture);
        }

        public static string ButtonCancel { get { return Get("ButtonCancel"); } }
        public static string ButtonOK { get { return Get("ButtonOK"); } }
        public static string CalcSQLSentence { get { return Get("CalcSQLSentence"); } }
        public static string ChangeToAvg { get { return Get("ChangeToAvg"); } }
        public static string ChangeToCount { get { return Get("ChangeToCount"); } }
        public static string ChangeToSum { get { return Get("ChangeToSum"); } }
        public static string CmdDeleteListRoot { get { return Get("CmdDeleteListRoot"); } }
        public static string CmdDeleteRangesRoot { get { return Get("CmdDeleteRangesRoot"); } }
        public static string CmdInsertFilterGroup { get { return Get("CmdInsertFilterGroup"); } }
        public static string CmdInsertListRoot { get { return Get("CmdInsertListRoot"); } }
        public static string CmdInsertRange { get { return Get("CmdInsertRange"); } }
        public static string CmdInsertRangesRoot { get { return Get("CmdInsertRangesRoot"); } }
        public static string CmdInsertValue { get { return Get("CmdInsertValue"); } }
        public static string DescriptionAttribute { get { return Get("DescriptionAttribute"); } }
        public static string ExecutingQuery { get { return Get("ExecutingQuery"); } }
        public static string ForeignKey { get { return Get("ForeignKey"); } }
        public static string ForeignKeyToTransaction { get { return Get("ForeignKeyToTransaction"); } }

        public static string FormatForeignKeyToTransaction(object arg0, object arg1)
        {
            return FormatForeignKeyToTransaction(Culture, arg0, arg1);
        }

        public static string FormatForeignKeyToTransaction(IFormatProvider provider, object arg0, object arg1)
        {
            return string.Format(provider, ForeignKeyToTransaction, arg0, arg1);
        }

        public static string GlobalFilters { get { return Get("GlobalFilters"); } }
        public static string Inferred { get { return Get("Inferred"); } }
        public static string InferredInTransaction { get { return Get("InferredInTransaction"); } }

        public static string FormatInferredInTransaction(object arg0, object arg1)
        {
            return FormatInferredInTransaction(Culture, arg0, arg1);
        }

        public static string FormatInferredInTransaction(IFormatProvider provider, object arg0, object arg1)
        {
            return string.Format(provider, InferredInTransaction, arg0, arg1);
        }

        public static string InsertAvg { get { return Get("InsertAvg"); } }
        public static string InsertCount { get { return Get("InsertCount"); } }
        public static string InsertSum { get { return Get("InsertSum"); } }
        public static string InvValuesformat { get { return Get("InvValuesformat"); } }
        public static string IsCollection { get { return Get("IsCollection"); } }
        public static string ItemizeStr { get { return Get("ItemizeStr"); } }

        public static string FormatItemizeStr(object arg0)
        {
            return FormatItemizeStr(Culture, arg0);
        }

        public static string FormatItemizeStr(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, ItemizeStr, arg0);
        }

        public static string LevelPrimaryKey { get { return Get("LevelPrimaryKey"); } }
        public static string loadingcontrol { get { return Get("loadingcontrol"); } }
        public static string MEAttributeDoesNotExist { get { return Get("MEAttributeDoesNotExist"); } }

        public static string FormatMEAttributeDoesNotExist(object arg0)
        {
            return FormatMEAttributeDoesNotExist(Culture, arg0);
        }

        public static string FormatMEAttributeDoesNotExist(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, MEAttributeDoesNotExist, arg0);
        }

        public static string MEDuplicateOrderedItemName { get { return Get("MEDuplicateOrderedItemName"); } }

        public static string FormatMEDuplicateOrderedItemName(object arg0)
        {
            return FormatMEDuplicateOrderedItemName(Culture, arg0);
        }

        public static string FormatMEDuplicateOrderedItemName(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, MEDuplicateOrderedItemName, arg0);
        }

        public static string MEUnconditionarenreRenlreadyExists { get { return Get("MEUnconditionarenreRenlreadyExists"); } }

        public static string FormatMEUnconditionarenreRenlreadyExists(object arg0)
        {
            return FormatMEUnconditionarenreRenlreadyExists(Culture, arg0);
        }

        public static string FormatMEUnconditionarenreRenlreadyExists(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, MEUnconditionarenreRenlreadyExists, arg0);
        }

        public static string MEUnexistingAttribute { get { return Get("MEUnexistingAttribute"); } }

        public static string FormatMEUnexistingAttribute(object arg0)
        {
            return FormatMEUnexistingAttribute(Culture, arg0);
        }

        public static string FormatMEUnexistingAttribute(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, MEUnexistingAttribute, arg0);
        }

        public static string MEUnexistingOrderedItem { get { return Get("MEUnexistingOrderedItem"); } }

        public static string FormatMEUnexistingOrderedItem(object arg0)
        {
            return FormatMEUnexistingOrderedItem(Culture, arg0);
        }

        public static string FormatMEUnexistingOrderedItem(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, MEUnexistingOrderedItem, arg0);
        }

        public static string MMAddBE { get { return Get("MMAddBE"); } }
        public static string MMAddParameter { get { return Get("MMAddParameter"); } }
        public static string MMClearLevelDescriptionAttribute { get { return Get("MMClearLevelDescriptionAttribute"); } }
        public static string MMCmdToggleKey { get { return Get("MMCmdToggleKey"); } }
        public static string MMCollectionItemName { get { return Get("MMCollectionItemName"); } }
        public static string MMDefaultLevelDescriptionAttribute { get { return Get("MMDefaultLevelDescriptionAttribute"); } }
        public static string MMDeleteAggregatedBy { get { return Get("MMDeleteAggregatedBy"); } }
        public static string MMDescription { get { return Get("MMDescription"); } }
        public static string MMFormula { get { return Get("MMFormula"); } }
        public static string MMFormulaEditorTitle { get { return Get("MMFormulaEditorTitle"); } }
        public static string MMGroup { get { return Get("MMGroup"); } }
        public static string MMGroupBy { get { return Get("MMGroupBy"); } }
        public static string MMInsertAgregatedBy { get { return Get("MMInsertAgregatedBy"); } }
        public static string MMInsertAttribute { get { return Get("MMInsertAttribute"); } }
        public static string MMInsertDSAttParam { get { return Get("MMInsertDSAttParam"); } }
        public static string MMInsertDSAttribute { get { return Get("MMInsertDSAttribute"); } }
        public static string MMInsertDSOrder { get { return Get("MMInsertDSOrder"); } }
        public static string MMInsertDSVarParam { get { return Get("MMInsertDSVarParam"); } }
        public static string MMInsertLevel { get { return Get("MMInsertLevel"); } }
        public static string MMInsertMember { get { return Get("MMInsertMember"); } }
        public static string MMInsertQueryFilter { get { return Get("MMInsertQueryFilter"); } }
        public static string MMInsertSiblingLevel { get { return Get("MMInsertSiblingLevel"); } }
        public static string MMIsCollection { get { return Get("MMIsCollection"); } }
        public static string MMName { get { return Get("MMName"); } }
        public static string MMShowValues { get { return Get("MMShowValues"); } }
        public static string MMStructure { get { return Get("MMStructure"); } }
        public static string MMSubtype { get { return Get("MMSubtype"); } }
        public static string MMSupertype { get { return Get("MMSupertype"); } }
        public static string MMToggleDescriptionAttribute { get { return Get("MMToggleDescriptionAttribute"); } }
        public static string MMToggleKey { get { return Get("MMToggleKey"); } }
        public static string MMType { get { return Get("MMType"); } }
        public static string MMVisible { get { return Get("MMVisible"); } }
        public static string MoreThanOneGroup { get { return Get("MoreThanOneGroup"); } }
        public static string NoGroup { get { return Get("NoGroup"); } }
        public static string PartOfLevelPrimaryKey { get { return Get("PartOfLevelPrimaryKey"); } }
        public static string PercentageFalse { get { return Get("PercentageFalse"); } }
        public static string PercentageTrue { get { return Get("PercentageTrue"); } }
        public static string QParamDateTimeEditorCaption { get { return Get("QParamDateTimeEditorCaption"); } }
        public static string QueryExecutionSucessFull { get { return Get("QueryExecutionSucessFull"); } }
        public static string QueryMarkedDirty { get { return Get("QueryMarkedDirty"); } }
        public static string QuerySave { get { return Get("QuerySave"); } }
        public static string RedundantInTable { get { return Get("RedundantInTable"); } }

        public static string FormatRedundantInTable(object arg0)
        {
            return FormatRedundantInTable(Culture, arg0);
        }

        public static string FormatRedundantInTable(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, RedundantInTable, arg0);
        }

        public static string RemoveAgg { get { return Get("RemoveAgg"); } }
        public static string ReorgPending { get { return Get("ReorgPending"); } }
        public static string SQLSentenceEmpty { get { return Get("SQLSentenceEmpty"); } }
        public static string SubtypeOfIn { get { return Get("SubtypeOfIn"); } }

        public static string FormatSubtypeOfIn(object arg0, object arg1)
        {
            return FormatSubtypeOfIn(Culture, arg0, arg1);
        }

        public static string FormatSubtypeOfIn(IFormatProvider provider, object arg0, object arg1)
        {
            return string.Format(provider, SubtypeOfIn, arg0, arg1);
        }

        public static string TrnColumnNullable { get { return Get("TrnColumnNullable"); } }
        public static string TrnColumnRedundant { get { return Get("TrnColumnRedundant"); } }
        public static string NonDistributableDLLNotFound { get { return Get("NonDistributableDLLNotFound"); } }

        public static string FormatNonDistributableDLLNotFound(object arg0, object arg1)
        {
            return FormatNonDistributableDLLNotFound(Culture, arg0, arg1);
        }

        public static string FormatNonDistributableDLLNotFound(IFormatProvider provider, object arg0, object arg1)
        {
            return string.Format(provider, NonDistributableDLLNotFound, arg0, arg1);
        }

        public static string MMDeleteDefinedBy { get { return Get("MMDeleteDefinedBy"); } }
        public static string MMInsertDefinedBy { get { return Get("MMInsertDefinedBy"); } }
        public static string ExceptionCaught { get { return Get("ExceptionCaught"); } }
        public static string NonDistributableDLLNotFoundGeneral { get { return Get("NonDistributableDLLNotFoundGeneral"); } }
        public static string QueryPreviewGeneralErrorTitle { get { return Get("QueryPreviewGeneralErrorTitle"); } }
        public static string QueryPreviewStacktrace { get { return Get("QueryPreviewStacktrace"); } }
        public static string RetryLink { get { return Get("RetryLink"); } }
        public static string MainTableLayout { get { return Get("MainTableLayout"); } }
        public static string Free { get { return Get("Free"); } }
        public static string TwoColumns { get { return Get("TwoColumns"); } }
        public static string ThreeColumns { get { return Get("ThreeColumns"); } }
        public static string HeaderTwoColumns { get { return Get("HeaderTwoColumns"); } }
        public static string HeaderThreeColumns { get { return Get("HeaderThreeColumns"); } }
        public static string HeaderTwoColumnsFooter { get { return Get("HeaderTwoColumnsFooter"); } }
        public static string HeaderThreeColumnsFooter { get { return Get("HeaderThreeColumnsFooter"); } }
        public static string Today { get { return Get("Today"); } }
    }
}
