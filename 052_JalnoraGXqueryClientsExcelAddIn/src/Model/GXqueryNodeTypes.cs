/*
 * Defines the string constants that name the kinds of nodes in the queries tree: folder, query,
 * root, shared queries, my queries and user.
 */
namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
    public class GXqueryNodeTypes
    {
        public const string Folder = "Folder";
        public const string Query = "Query";
        public const string Root = "Root";
        public const string SharedQueries = "SharedQueries";
        public const string MyQueries = "MyQueries";
        public const string User = "User";
    }
}
