// The query structure editor (namespace GeneXus.Programs) names the query viewer's aggregation-changed and
// drag-and-drop data by their bare names; the workflow programs' records of the same names (part 433,
// namespace GXflow.Programs) are those records: these aliases make the names the same classes.
global using SdtQueryViewerAggregationChangedData = GXflow.Programs.SdtQueryViewerAggregationChangedData;
global using SdtQueryViewerDragAndDropData = GXflow.Programs.SdtQueryViewerDragAndDropData;
