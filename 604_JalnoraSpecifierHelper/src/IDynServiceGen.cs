/*
 * Gathers the code-text templates and boolean switches that one generator supplies, plus an enum
 * naming three generator identifiers; every member is read-only, so callers only read fragments
 * and flags.
 */
namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// Members carry explicit, non-contiguous values, so casting Java gives 12, CSharp 15 and
    /// NetCore 41 rather than 0, 1 and 2.
    /// </summary>
    public enum GeneratorId
    {
        Java = 12,
        CSharp = 15,
        NetCore = 41
    }
    
    public interface IDynServiceGen
    {
        /// <summary>
        /// Typed as int rather than GeneratorId, so an implementation can report a value that no
        /// enum member names.
        /// </summary>
        int GenId { get; }
        string GetInsertTemplate { get; }
        string GetUpdEndTemplate { get; }
        string SetQueryType { get; }
        string UpdatePairChildTemplate { get; }
        string UpdatePairTemplate { get; }
        string UpdatePairChildEndTemplate { get; }
        string GetQueryTemplate { get; }
        string TableNameTemplate { get; }
        string AttriTableNameTemplate { get; }
        string ExpandSelectTemplate { get; }
        string ExpandTemplate { get; }
        string SelectAttTemplate { get; }
        string SelectAttUpdTemplate { get; }
        string SelectAttFieldTemplate { get; }
        string SelectQualifiedAttTemplate { get; }
        string SelectItemTemplate { get; }
        string OrderByAttTemplate { get; }
        string OrderByAttTemplateDesc { get; }
        string FilterTemplate { get; }
        string SetTemplate { get; }
        string FirstSetTemplate { get; }
        string CurrentOfTemplate { get; }
        string CurrentOfEndTemplate { get; }
        string OrderByTemplate { get; }
        string OrderThenByTemplate { get; }
        string OrderDescendingTemplate { get; }
        /// <summary>
        /// These five bool members are switches; all other members return template text.
        /// </summary>
        bool NeedQualifyTableInSelect { get; }
        bool UseNamedDataMap { get; }
        bool FilterUsesInOrder { get; }
        bool UseParmById { get; }
        bool UseInspectorInfo { get; }
        string MapElementTemplate { get; }
        string ForTemplate { get; }
        string SelectTemplate { get; }
        string AddConstTemplate { get; }
        string SetParmTypeTemplate { get; }

    }
}
